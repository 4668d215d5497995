/*
 * Builds text records for one prescription and sends each one to a configured host and port over a
 * new TCP connection, logging every attempt. The records are prescriber, drug, location, patient,
 * store and the Rx fill itself, all built from database tables. SendRequestToMachine is the entry
 * point: it reloads the active Rx_MOTSetting row into the connection fields and loads rx_master
 * into dtMaster for state-code lookups. It then builds, sends, logs and flags each record in a
 * fixed order, with the fill record last. Most records carry action Add or Change depending on
 * whether the source row's MOT column is already 1, and a successful send sets that column to 1;
 * the store record is skipped instead once flagged. The MLLP helpers near the end wrap, check,
 * strip and display framed messages and are not called by the send path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Net.Sockets;


namespace BelmeRix.Properties.Classes
{
    class MOTConnect
    {
        /// <summary>
        /// Set from the Active column of the settings row; SendRequestToMachine refuses to send
        /// while it is false.
        /// </summary>
        bool Active=false;
        /// <summary>
        /// Reloaded on each SendRequestToMachine call; a blank value stops the call before any
        /// record is built.
        /// </summary>
        string SendToIP;
        /// <summary>
        /// Kept as text and only converted to an int at connect time, after ClsGeneral.IsNumeric
        /// has accepted it.
        /// </summary>
        string SendToPortNo;
        string ServiceName="MOT";
        /// <summary>
        /// Whole rx_master table, loaded once per SendRequestToMachine call and searched by
        /// getState; calling a builder without that load makes getState fail inside its catch, so
        /// State is sent empty.
        /// </summary>
        DataTable dtMaster;
        /// <summary>
        /// Holds the rows from the latest getState lookup; only the first row is read.
        /// </summary>
        DataRow[] drMaster;
        /// <summary>
        /// Stream of the connection opened by the latest sendMessageToMOTMachine call; it belongs
        /// to that TcpClient and is disposed with it when the using block ends.
        /// </summary>
        NetworkStream SendServerStream = null;

        /// <summary>
        /// Escapes text for a single-quoted SQL literal by doubling each quote, and turns null into
        /// an empty string; O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
       
        /// <summary>
        /// Loads the first active settings row into Active, SendToIP, SendToPortNo and ServiceName.
        /// Returns true only when such a row exists; with no row it returns false and leaves the
        /// fields as an earlier call set them.
        /// </summary>
        bool getConnectionConfig()
        {
            try
            {
               
                DataTable dtContent = DB.GetData("select * from Rx_MOTSetting where Active='1'");
                if (dtContent.Rows.Count > 0)
                {
                    // The query already filters on Active='1', so any returned row passes this
                    // test; Active is still assigned so the caller reads the current value.
                    if (dtContent.Rows[0]["Active"].ToString().Trim() == "1")
                        Active = true;
                    else
                        Active = false;

                    SendToIP = Convert.ToString(dtContent.Rows[0]["SendToIP"]);
                    SendToPortNo = Convert.ToString(dtContent.Rows[0]["SendToPortNo"]);
                    ServiceName = dtContent.Rows[0]["ServiceName"].ToString().Trim();

                    return true;
                }

            }
            catch (System.Exception ex)
            {
                // A settings read failure is shown in a message box and written to the error log,
                // then reported as false.
                v.MsgBox(ex.Message);
                
                Errorlog.WriteError(this.GetType().Name, "getConnectionConfig", ex.Message,ex,GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }
       
        /// <summary>
        /// Sends prescription RxID and the records it depends on: the reference records go first
        /// and the fill record, which carries their IDs, goes last. An empty or failed reference
        /// record does not stop the sequence. OutputMsg and AckMessage are overwritten by each
        /// send, so on return they describe the fill record, and the return value is that send's
        /// result alone. RxStartDate must parse as a date; RxStopDate only bounds the daily entries
        /// of titrating schedules.
        /// </summary>
        public bool SendRequestToMachine(string RxID, string RxStartDate, string RxStopDate, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                OutputMsg = "";
                AckMessage = "";
                // Fails with a message when no active settings row exists or reading it threw.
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
                if (!ClsGeneral.IsNumeric(SendToPortNo))
                {
                    OutputMsg = "Send To Port number is not valid.";
                    return false;
                }

                bool isSent = false;
                // Must be loaded before the Prescriber, Location and Patient builders run, because
                // their State element comes from getState over this table.
                dtMaster = DB.GetData("select * from rx_master");

                string RequestMessage_Prescriber = CreatePrescriberRequest(RxID);
                if (RequestMessage_Prescriber.Trim()!="")
                {
                    // isSent is reused for every record; each result is logged and, when true,
                    // flags the source row through updateMOTsentStatusInDB.
                    isSent=  sendMessageToMOTMachine(RequestMessage_Prescriber, ref OutputMsg, ref AckMessage);
                    SaveMessageToDB(RxID, RequestMessage_Prescriber, isSent, AckMessage, OutputMsg, "Prescriber");
                     updateMOTsentStatusInDB(isSent,RxID,"Prescriber");
                }

                string RequestMessage_Drug = CreateDrugRequest(RxID);
                if (RequestMessage_Drug.Trim() != "")
                {
                    isSent = sendMessageToMOTMachine(RequestMessage_Drug, ref OutputMsg, ref AckMessage);
                    SaveMessageToDB(RxID, RequestMessage_Drug, isSent, AckMessage, OutputMsg, "Drug");
                    updateMOTsentStatusInDB(isSent, RxID, "Drug");
                }


                string RequestMessage_Location = CreateLocationRequest(RxID);
                if (RequestMessage_Location.Trim() != "")
                {
                    isSent = sendMessageToMOTMachine(RequestMessage_Location, ref OutputMsg, ref AckMessage);
                    SaveMessageToDB(RxID, RequestMessage_Location, isSent, AckMessage, OutputMsg, "Location");
                    updateMOTsentStatusInDB(isSent, RxID, "Location");
                }


                string RequestMessage_Patient = CreatePatientRequest(RxID);
                if (RequestMessage_Patient.Trim() != "")
                {
                    isSent = sendMessageToMOTMachine(RequestMessage_Patient, ref OutputMsg, ref AckMessage);
                    SaveMessageToDB(RxID, RequestMessage_Patient, isSent, AckMessage, OutputMsg, "Patient");
                    updateMOTsentStatusInDB(isSent, RxID, "Patient");
                }

                string RequestMessage_Store = CreateStoreRequest(RxID);
                if (RequestMessage_Store.Trim() != "")
                {
                    isSent = sendMessageToMOTMachine(RequestMessage_Store, ref OutputMsg, ref AckMessage);
                    SaveMessageToDB(RxID, RequestMessage_Store, isSent, AckMessage, OutputMsg, "Store");
                    updateMOTsentStatusInDB(isSent, RxID, "Store");
                }

              

                // Building the fill record may itself send and log a cancel record for another
                // prescription in the same chain, even when it then returns an empty string.
                string FillRequestMessage = CreateFillRequestMessage(RxID, RxStartDate, RxStopDate);
                // An empty fill record, from an unknown RxID or a PrintOnMAR other than 1, ends
                // the call with false after the reference records may already have been sent.
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = "Invalid Rx Request Message.";
                    return false;
                }

                isSent = sendMessageToMOTMachine(FillRequestMessage, ref OutputMsg, ref AckMessage);
                
                SaveMessageToDB(RxID, FillRequestMessage, isSent, AckMessage, OutputMsg, "Rx");
                updateMOTsentStatusInDB(isSent, RxID, "Rx");

                return isSent;
            }
            catch (Exception ex)
            {
                // Exceptions, including those rethrown by CreateFillRequestMessage, end up here as
                // message text and a false result; records sent before the exception stay sent and
                // logged.
                OutputMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens a new connection to SendToIP and SendToPortNo, writes the whole message as ASCII
        /// (non-ASCII characters become question marks), then makes one read of up to
        /// ReceiveBufferSize bytes as the acknowledgement. Returns true once the write succeeded,
        /// even if the read fails, and false when connecting or writing throws. AckMessage is only
        /// assigned when non-empty data arrives, so otherwise it keeps the caller's value.
        /// </summary>
        private bool sendMessageToMOTMachine(string FillRequestMessage, ref string OutputMsg, ref string AckMessage)
        {
           
            try
            {
                using (TcpClient tcpclient = new TcpClient())
                {

                    tcpclient.Connect(SendToIP, Convert.ToInt32(SendToPortNo));// connect to the server with IP address
                    SendServerStream = tcpclient.GetStream();
                    // Set before the read, so the single Read below waits at most one second for
                    // the acknowledgement before throwing.
                    tcpclient.ReceiveTimeout = 1000; //timeout of 1 second
                    byte[] sendingbyte = Encoding.ASCII.GetBytes(FillRequestMessage);
                    SendServerStream.Write(sendingbyte, 0, sendingbyte.Length);
                    SendServerStream.Flush();
                    SendServerStream = tcpclient.GetStream();
                    int recBuffSize = 0;
                    try
                    {
                        recBuffSize = tcpclient.ReceiveBufferSize;
                        byte[] receivingbyte = new byte[recBuffSize];
                        // One Read returns whatever has arrived so far; the rest of the buffer
                        // stays zero bytes.
                        SendServerStream.Read(receivingbyte, 0, recBuffSize); //receiving stream of data
                        var receiveddata = System.Text.Encoding.ASCII.GetString(receivingbyte); // converting as string
                        string ackstring = receiveddata;
                        // The unused tail of the buffer decodes to NUL characters, which are
                        // removed; an all-NUL reply counts as no acknowledgement.
                        if ((ackstring??"").Replace("\0", "") != "")
                        {
                            AckMessage = (ackstring ?? "").Replace("\0", "");
                        }
                       
                    }
                    catch (Exception exd)
                    {
                        // A read failure after a successful write, such as the one-second timeout,
                        // still counts as sent; the text includes the buffer size and the
                        // exception message.
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + recBuffSize + "   " + exd.Message;
                        return true;
                    }
                    
                    OutputMsg = "Sent Successfully";
                   
                   return true;
                }
            }
            catch (Exception ex)
            {
                AckMessage = "";
                // Connection and write failures land here; an exception whose text contains this
                // phrase gets a fixed message, any other passes its own text back, and both return
                // false.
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
        /// Builds the Rx fill record for RxID from Rxv_Process_New and rx_rxother. RxType, MDOM
        /// days, the day-of-week mask and dose strings come from one of three schedule branches:
        /// other-time schedules, PRN, or a list of fixed daily times. Before building, it looks for
        /// another prescription in the same chain and sends a cancel record for it at once. Returns
        /// an empty string when the prescription is missing or PrintOnMAR is not 1; other
        /// exceptions are rethrown.
        /// </summary>
        public string CreateFillRequestMessage(string RxID, string RxStartDate, string RxStopDate)
        {
            string FillRequestMessage = "";
            string Others = "";
             
            try
            {

                DataTable dtContent = DB.GetData("select Refill_Exp_Date,MOT,Status,RxStatus,RxPrintID,RxGroupID,RxID,PatientID,PrescriberId,DrugId,SigInfo,Fill_Date,Due_Date,DiscontinueDate,QtyFilled,Remarks,Refills_Display,isprn,Days,PrintOnMAR,isprn,martexttiming,IsOtherTime,timings,othertimings,Dispillqty from Rxv_Process_New where rxid= '" + SqlValue(RxID) + "'");
                if (dtContent.Rows.Count <= 0) return ""; //RxNot Found

                // The isnull defaults keep these fields non-null: a missing start date becomes the
                // server's current date, missing quantity, format, route and sig codes become 0,
                // and missing time text becomes empty.
                DataTable dtRxNDC = DB.GetData("Select isnull(OtherTimeStartDate,getdate())  OtherTimeStartDate,isnull(OtherTimeInfo,'') OtherTimeInfo,isnull(OtherTimeQty,'0') OtherTimeQty ,isnull(OtherTimeFormat,'0') OtherTimeFormat, isnull(RouteCode,'0') RouteCode,isnull(SigCode,'0') SigCode from rx_rxother where RxId= '" + SqlValue(RxID) + "'");

                // MOT=1 on the prescription means an earlier send succeeded, so the record goes
                // out as a Change.
                string action = "Add";
                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    action = "Change";

                #region Sending Cancel Request
                // Any failure in the cancel lookup is swallowed and simply means no cancel record.
                try
                {

                    // Lists every RX_Process row sharing this prescription's ParentRxID, highest
                    // RecordID first; with two or more rows, the row at index 1, the
                    // second-highest RecordID, is the one cancelled.
                    DataTable dtCancelRequest = DB.GetData(@"select RxPrintID,RxGroupID,SameDataFromRxID from RX_Process where ParentRxID in (select ParentRxID from RX_Process where RecordID='" + SqlValue(RxID) + "') order by RecordID desc");
                    
                    if (dtCancelRequest.Rows.Count > 1)
                    {
                        // Dashes are stripped from both group IDs, so 100-2 and 100-3 are sent as
                        // rxsys_rxnum 1002 and rxsys_newrxnum 1003.
                        Others = "<record><table>Rx</table><action>C</action><rxsys_rxnum>"+ dtCancelRequest.Rows[1]["RxGroupID"].ToString().Replace("-","").Trim() + "</rxsys_rxnum><rxsys_newrxnum>"+ dtContent.Rows[0]["RxGroupID"].ToString().Replace("-", "").Trim()+ "</rxsys_newrxnum><status>100</status></record>";
                    }
                    else
                    {
                        if (dtCancelRequest.Rows.Count <= 1)
                        {
                            // With no such sibling, the row named by this prescription's
                            // SameDataFromRxID is cancelled instead; if that lookup finds nothing,
                            // no cancel is sent.
                            dtCancelRequest = DB.GetData(@"select RxPrintID,RxGroupID from RX_Process where RecordID in (select SameDataFromRxID from RX_Process where RecordID='" + SqlValue(RxID) + "') order by RecordID desc");
                            if (dtCancelRequest.Rows.Count > 0)
                            {
                                Others = "<record><table>Rx</table><action>C</action><rxsys_rxnum>" + dtCancelRequest.Rows[0]["RxGroupID"].ToString().Replace("-", "").Trim() + "</rxsys_rxnum><rxsys_newrxnum>" + dtContent.Rows[0]["RxGroupID"].ToString().Replace("-", "").Trim() + "</rxsys_newrxnum><status>100</status></record>";
                            }

                        }
                    }
                }
                catch
                {

                }

                try
                {
                    // The cancel record goes out on its own connection with local status variables
                    // and is logged under type Rx. It sets no MOT flag, and its outcome does not
                    // affect the fill record.
                    if (Others != "")
                    {
                        string strOutputMsg = "";
                        string StrAckMessage = "";
                        bool isSent= sendMessageToMOTMachine(Others, ref strOutputMsg, ref StrAckMessage);
                        SaveMessageToDB(RxID, Others, isSent, StrAckMessage, strOutputMsg, "Rx");

                        strOutputMsg = "";
                        StrAckMessage = "";

                    }
                }
                catch
                {

                }
                #endregion

                // RxStopDate here comes from the row's DiscontinueDate, not from the RxStopDate
                // parameter, and Refills is fixed at 99. A blank or unparsable DiscontinueDate
                // makes Convert.ToDateTime throw, which this method rethrows.
                FillRequestMessage = @"<record> <table>Rx</table> <action>"+action+"</action> <RxSys_RxNum>" + dtContent.Rows[0]["RxGroupID"].ToString().Replace("-","").Trim() + "</RxSys_RxNum> <RxSys_PatID>" + dtContent.Rows[0]["PatientID"].ToString().Trim() + "</RxSys_PatID> <RxSys_DocID>" + dtContent.Rows[0]["PrescriberId"].ToString().Trim() + "</RxSys_DocID> <RxSys_DrugID>" + dtContent.Rows[0]["DrugId"].ToString().Trim() + "</RxSys_DrugID> <Sig>" + dtContent.Rows[0]["SigInfo"].ToString().Trim() + "</Sig> <RxStartDate>" + Convert.ToDateTime(RxStartDate).ToString("yyyy-MM-dd") + "</RxStartDate> <RxStopDate>" + Convert.ToDateTime(dtContent.Rows[0]["DiscontinueDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "</RxStopDate> <DiscontinueDate></DiscontinueDate> <DoseScheduleName></DoseScheduleName> <Comments>" + dtContent.Rows[0]["Remarks"].ToString().Trim() + "</Comments> <Refills>99</Refills>";
                FillRequestMessage = FillRequestMessage + " <RxSys_NewRxNum></RxSys_NewRxNum>";
                FillRequestMessage = FillRequestMessage + " <Isolate></Isolate>";
                
                
                // Defaults used when no schedule branch applies: RxType 0 and empty dose fields.
                string Rx_Type="0";
                string Rx_DaysOfWeek = "";
                string RxMDOM_Start = "";
                string RxMDOM_End = "";
                string RxQtyPerDose = "";
                string RxSpecialDoses = "";
                string RxDoseTimesQtys = "";
                // This check runs after the cancel record was sent, so a prescription with
                // PrintOnMAR other than 1 can still cause a cancel.
                if (dtContent.Rows[0]["PrintOnMAR"].ToString().Trim() != "1") 
                    return "";

                if (Rx_Type == "5")
                    Rx_DaysOfWeek = "7";
                else
                    Rx_DaysOfWeek = "";

                // Other-time branch: RxType starts at 2 with QtyPerDose 01.00, and the trimmed,
                // case-insensitive othertimings text picks the code and MDOM days; an unmatched
                // text keeps type 2.
                if (dtContent.Rows[0]["IsOtherTime"].ToString().Trim() == "1")
                {

                  RxDoseTimesQtys="";
                    RxQtyPerDose = "01.00";
                    Rx_Type = "2";
                    // The comparison text is trimmed, so ALTERNATEDAYS in any case matches. Each
                    // entry sets RxType and MDOM values; for example, Weekly gives type 5 with
                    // MDOMStart 7, and Monthly gives type 7 with start and end 1.
                    if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == " ALTERNATEDAYS".Trim().ToLower())
                    {
                        Rx_Type = "18";
                        RxMDOM_Start = "1";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "BiWeekly".Trim().ToLower())
                    {
                        Rx_Type = "21";
                        RxMDOM_Start = "15";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Monthly".Trim().ToLower())
                    {
                        Rx_Type = "7";
                        RxMDOM_Start = "1";
                        RxMDOM_End = "1";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Every 3 Day".Trim().ToLower())
                    {
                        Rx_Type = "15";
                        RxMDOM_Start = "3";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Weekly".Trim().ToLower())
                    {
                        Rx_Type = "5";
                        RxMDOM_Start = "7";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Monthly Titrating".Trim().ToLower())
                    {
                        Rx_Type = "8";
                        RxMDOM_Start = "1";
                        RxMDOM_End = "1";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Weekly Titrating".Trim().ToLower())
                    {
                        Rx_Type = "9";
                        RxMDOM_Start = "7";
                    }
                    else if (dtContent.Rows[0]["othertimings"].ToString().ToLower().Trim() == "Sequential".Trim().ToLower())
                    {
                        Rx_Type = "13";
                    }

                    // Dose strings are built only when an rx_rxother row exists; without one,
                    // DoseTimesQtys and SpecialDoses stay empty.
                    if (dtRxNDC.Rows.Count > 0)
                    {
                        try
                        {
                            if (Rx_Type == "7")
                            {
                                if (ClsGeneral.IsValidateDate(dtRxNDC.Rows[0]["OtherTimeStartDate"].ToString().Trim()))
                                {
                                    // For type 7, the day of OtherTimeStartDate replaces the
                                    // default 1 in both MDOM values, so a start date on the 15th
                                    // gives 15 and 15. A parse failure is swallowed and keeps the
                                    // defaults.
                                    RxMDOM_Start = Convert.ToDateTime(dtRxNDC.Rows[0]["OtherTimeStartDate"].ToString().Trim()).Day.ToString();
                                    RxMDOM_End = Convert.ToDateTime(dtRxNDC.Rows[0]["OtherTimeStartDate"].ToString().Trim()).Day.ToString();
                                }

                            }
                        }
                        catch
                        {


                        }

                        String others = "";
                        // An empty or non-numeric quantity falls back to 01.00. Numeric values are
                        // formatted with at least two integer digits and exactly two decimals, so
                        // 2 becomes 02.00 and 0.5 becomes 00.50.
                        others = dtRxNDC.Rows[0]["OtherTimeQty"].ToString().ToLower().Trim();
                        if (others == "") others = "01.00";
                        if (!ClsGeneral.IsNumeric(others)) others = "01.00";

                        // Each entry is the OtherTimeInfo time as HHmm followed by a quantity;
                        // time 9:00 AM and quantity 2 give 090002.00090000.00, the second entry
                        // being the same time with zero quantity.
                        if (Rx_Type == "18")
                        {
                            RxSpecialDoses = System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + string.Format("{00:00.00}", System.Convert.ToDouble(others)) + System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + "00.00";
                        }
                        // Type 15 adds one more zero-quantity entry, giving
                        // 090002.00090000.00090000.00 for the same inputs.
                        if (Rx_Type == "15")
                        {
                            RxSpecialDoses = System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + string.Format("{00:00.00}", System.Convert.ToDouble(others)) + System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + "00.00" + System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + "00.00";
                        }
                        if (Rx_Type == "9")
                        {
                            
                            // Adds one entry per day from RxStartDate up to but not including
                            // RxStopDate, compared by date only; a start three days before the
                            // stop gives 090002.00090002.00090002.00.
                            for (DateTime date = Convert.ToDateTime(RxStartDate); Convert.ToDateTime(date).Date != Convert.ToDateTime(RxStopDate).Date; date = date.AddDays(1))
                            {
                                RxSpecialDoses = RxSpecialDoses + System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                            }

                        }
                        // Type 8 builds the same daily list as type 9.
                        if (Rx_Type == "8")
                        {
                            
                            for (DateTime date = Convert.ToDateTime(RxStartDate); Convert.ToDateTime(date).Date != Convert.ToDateTime(RxStopDate).Date; date = date.AddDays(1))
                            {
                                RxSpecialDoses = RxSpecialDoses + System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                            }
                        }

                        // DoseTimesQtys holds a single time-and-quantity entry for every
                        // other-time type, for example 090002.00.
                        RxDoseTimesQtys = System.Convert.ToDateTime("01/01/2000 " + dtRxNDC.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                        
                    }


                }
                else if (dtContent.Rows[0]["isprn"].ToString().Trim() == "1")
                {
                
                    // PRN branch: RxType 2 with one dose at time 0000. The quantity comes from
                    // OtherTimeQty when present and numeric, otherwise 1, so quantity 2 gives
                    // DoseTimesQtys 000002.00 and QtyPerDose 02.00.
                    Rx_Type = "2";
                    RxDoseTimesQtys = "";
                    RxQtyPerDose = "01.00";
                    if (dtRxNDC.Rows.Count > 0)
                    {
                        if (dtRxNDC.Rows[0]["OtherTimeQty"].ToString().ToLower().Trim() != "")
                        {
                            String others = "";
                            others = dtRxNDC.Rows[0]["OtherTimeQty"].ToString().ToLower().Trim();
                            if (others == "") others = "01.00";
                            if (!ClsGeneral.IsNumeric(others)) others = "01.00";


                            RxDoseTimesQtys = "0000" + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                            RxQtyPerDose = string.Format("{00:00.00}", System.Convert.ToDouble(others)); 
                        }
                        else
                        {
                            string others = "01.00";
                            RxDoseTimesQtys = "0000" + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                            RxQtyPerDose = string.Format("{00:00.00}", System.Convert.ToDouble(others));
                        }
                    }
                    else
                    {
                        string others = "01.00";
                        RxDoseTimesQtys = "0000" + string.Format("{00:00.00}", System.Convert.ToDouble(others));
                        RxQtyPerDose = string.Format("{00:00.00}", System.Convert.ToDouble(others));
                    }

                }
                else if (dtContent.Rows[0]["timings"].ToString().Replace(",", "").Trim() != "")
                {
                    // Fixed-times branch: timings and Dispillqty are parallel comma lists, with
                    // the n-th time paired with the n-th quantity. The branch is entered only when
                    // timings holds something besides commas.
                    int j = 0;
                    string sParam = "";
                    Rx_Type = "0";
                    RxDoseTimesQtys = "";
                    RxQtyPerDose = "1";
                 
                    string[] sParams = dtContent.Rows[0]["timings"].ToString().Trim().Split(',');
                    string[] sParams_Pill = dtContent.Rows[0]["Dispillqty"].ToString().Trim().Split(',');

                    foreach (string sTemp in sParams)
                    {
                        try
                        {
                            RxQtyPerDose = "1";
                            // The index advances before a blank time is skipped, so the positions
                            // stay aligned. If Dispillqty has fewer entries than timings, the
                            // indexing throws and the catch drops that time.
                            RxQtyPerDose = sParams_Pill[j];
                            j++;
                            sParam = sTemp.Trim();
                            if (sParam == "") { continue; }

                            if (RxQtyPerDose == "") RxQtyPerDose = "01.00";
                            // A blank or non-numeric quantity becomes 01.00, and a numeric one is
                            // formatted, so 1 becomes 01.00.
                            if (!ClsGeneral.IsNumeric(RxQtyPerDose)) RxQtyPerDose = "01.00";
                            else RxQtyPerDose = string.Format("{00:00.00}", System.Convert.ToDouble(RxQtyPerDose));


                            // Entries are joined without a separator; timings 8:00 AM,8:00 PM with
                            // Dispillqty 1,2 give 080001.00200002.00. A time that does not parse
                            // is skipped by the catch.
                            if (RxDoseTimesQtys.Trim() != "")
                                RxDoseTimesQtys = RxDoseTimesQtys + System.Convert.ToDateTime("01/01/2000 " + sParam).ToString("HHmm") + RxQtyPerDose;
                            else
                                RxDoseTimesQtys = System.Convert.ToDateTime("01/01/2000 " + sParam).ToString("HHmm") + RxQtyPerDose;
                        }
                        catch
                        {
                        }
                    }
               
                    // QtyPerDose is sent empty for this branch; the per-time quantities travel
                    // inside DoseTimesQtys.
                    RxQtyPerDose = "";
                    // Day restrictions come from rx_dispilltiming; with no row, DoW stays empty
                    // and RxType stays 0.
                    DataTable dtOnAlt = DB.GetData(@"Select days1,days2,days3,days4,days5,days6,isnull(IsAlternateDays,0) IsAlternateDays,AlternateDaysStartDate from rx_dispilltiming where rxid = '" + SqlValue(RxID) + "'");
                    if (dtOnAlt.Rows.Count > 0)
                    {
                        // The mask starts as the day digits in the order 7,1,2,3,4,5,6. Every
                        // digit listed in a restricting daysN column is replaced by X, and
                        // afterwards every remaining digit becomes 0.
                        Rx_DaysOfWeek = "7123456";

                        for (int i = 1; i <= 6; i++)
                        {
                            try
                            {
                                string sAlt = dtOnAlt.Rows[0]["days" + i].ToString().Trim();

                                // A column containing the full list 1,2,3,4,5,6,7 leaves the mask
                                // alone; any other column marks its listed days and switches
                                // RxType to 5 with MDOMStart 7.
                                if (!(sAlt.ToLower().Trim().Contains("1,2,3,4,5,6,7")))
                                {
                                    string[] sParams_OnAlt = sAlt.Split(Convert.ToChar(","));
                                    foreach (string sTemp in sParams_OnAlt)
                                    {
                                        try
                                        {
                                            Rx_DaysOfWeek = Rx_DaysOfWeek.Replace(sTemp, "X");
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    Rx_Type = "5";
                                    RxMDOM_Start = "7";

                                }
                            }
                            catch
                            {


                            }

                        }
                    }
                    // With days1 = 2,4,6, the mask 7123456 becomes 71X3X5X and then 00X0X0X; with
                    // no restricting column it ends as 0000000.
                    if (Rx_DaysOfWeek.Trim() != "")
                        Rx_DaysOfWeek = Rx_DaysOfWeek.Replace("1", "0").Replace("2", "0").Replace("3", "0").Replace("4", "0").Replace("5", "0").Replace("6", "0").Replace("7", "0").Trim();
                }

                FillRequestMessage = FillRequestMessage + " <RxType>" + Rx_Type + "</RxType>";
                FillRequestMessage = FillRequestMessage + " <MDOMStart>" + RxMDOM_Start + "</MDOMStart>";
                FillRequestMessage = FillRequestMessage + " <MDOMEnd>" + RxMDOM_End + "</MDOMEnd>";
                FillRequestMessage = FillRequestMessage + " <QtyPerDose>" + RxQtyPerDose + "</QtyPerDose>";
                FillRequestMessage = FillRequestMessage + " <QtyDispensed>" + dtContent.Rows[0]["QtyFilled"].ToString().Trim() + "</QtyDispensed>";
                // Status 1 is passed through; any other value is sent as 99.
                if (dtContent.Rows[0]["Status"].ToString().Trim() == "1")
                {
                    FillRequestMessage = FillRequestMessage + " <Status>1</Status>";
                }
                else
                    FillRequestMessage = FillRequestMessage + " <Status>99</Status>";


                // DoW is empty unless the fixed-times branch found an rx_dispilltiming row.
                FillRequestMessage = FillRequestMessage + " <DoW>" + Rx_DaysOfWeek  + "</DoW>";
                FillRequestMessage = FillRequestMessage + " <SpecialDoses>" + RxSpecialDoses + "</SpecialDoses>";
                FillRequestMessage = FillRequestMessage + " <DoseTimesQtys>" + RxDoseTimesQtys + "</DoseTimesQtys>";
                FillRequestMessage = FillRequestMessage + " <ChartOnly>0</ChartOnly>";
                // AnchorDate is the row's Fill_Date; a null Fill_Date makes Convert.ToDateTime
                // throw, and the whole fill record fails.
                FillRequestMessage = FillRequestMessage + " <AnchorDate>" + Convert.ToDateTime(dtContent.Rows[0]["Fill_Date"]).ToString("yyyy-MM-dd") + "</AnchorDate>";
                
                FillRequestMessage = FillRequestMessage + " </record>";
                return FillRequestMessage;
               
                
            }
            catch (Exception ex)
            {
                // Rethrows so SendRequestToMachine reports the error text, whereas the other
                // record builders return an empty string instead.
                throw ex;
            }


        }

        /// <summary>
        /// Maps a numeric state ID to the code column of the rx_master row with that recordid, so
        /// state 12 returns the code of row 12. Non-numeric input gives " - ". No match or any
        /// error, including a null table, gives an empty string.
        /// </summary>
        private string getState(DataTable dtMaster,string state) {

            
            
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            
            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length != 0)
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
        /// Builds the Prescriber record for the prescriber on RX_Process row RxID, with Add or
        /// Change from its MOT flag and State mapped through getState. Any exception returns an
        /// empty string, which SendRequestToMachine treats as nothing to send.
        /// </summary>
        public string CreatePrescriberRequest(string RxID)
        {
            try
            {
                string FillRequestMessage = "";
                string action = "Add";
                DataTable dtContent = DB.GetData("select * from rx_prescriber where recordid in (select PrescriberId from RX_Process where RecordID='"+SqlValue(RxID)+"')");
                if (dtContent.Rows.Count <= 0) return "";
                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    action = "Change";
               
                // Values are inserted as trimmed text; MiddleInitial, TPID, Specialty and
                // PagerInfo are sent empty.
                FillRequestMessage = FillRequestMessage + "<record> <table>Prescriber</table> <action>" + action + "</action> <RxSys_DocID>" + dtContent.Rows[0]["RecordID"].ToString().Trim() + "</RxSys_DocID> <LastName>" + dtContent.Rows[0]["LName"].ToString().Trim() + "</LastName> <FirstName>" + dtContent.Rows[0]["FName"].ToString().Trim() + "</FirstName> <MiddleInitial></MiddleInitial> <Address1>" + dtContent.Rows[0]["Address"].ToString().Trim() + "</Address1> <Address2>" + dtContent.Rows[0]["AddressLine2"].ToString().Trim() + "</Address2> <City>" + dtContent.Rows[0]["City"].ToString().Trim() + "</City> <State>" + getState(dtMaster,dtContent.Rows[0]["State"].ToString().Trim())+ "</State> <Zip>" + dtContent.Rows[0]["Zip"].ToString().Trim() + "</Zip> <Phone>" + dtContent.Rows[0]["Office_Phone"].ToString().Trim() + "</Phone> <Comments>" + dtContent.Rows[0]["Remark"].ToString().Trim() + "</Comments> <DEA_ID>" + dtContent.Rows[0]["DEA_Number"].ToString().Trim() + "</DEA_ID> <TPID></TPID> <Specialty></Specialty> <Fax>" + dtContent.Rows[0]["Fax_Phone"].ToString().Trim() + "</Fax> <PagerInfo></PagerInfo> </record>";
                return FillRequestMessage;
            }
            catch(Exception ex)
            {
                return "";
            }


        }

        /// <summary>
        /// Builds the Drug record for the prescription's drug; a missing row or any exception
        /// yields an empty string.
        /// </summary>
        public string CreateDrugRequest(string RxID)
        {

            try
            {
                string FillRequestMessage = "";
                string action = "Add";
                // Defaults are RxOtc O and Template C, overridden below from Drug_Type and
                // Unit_Of_Measure.
                string DrugType = "O";
                string TemplateFlag = "C";
                DataTable dtContent = DB.GetData("select * from rx_Drug where recordid in (select DrugId from RX_Process where RecordID='" + SqlValue(RxID) + "')");
                if (dtContent.Rows.Count <= 0) return "";
                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    action = "Change";

                // Only Drug_Type 1 gives R; every other value keeps O.
                if (dtContent.Rows[0]["Drug_Type"].ToString().Trim() == "1")
                    DrugType = "R";

                // Unit_Of_Measure 1200 gives Template F; 1201 and any other value keep C.
                if (dtContent.Rows[0]["Unit_Of_Measure"].ToString().Trim() == "1201")//Capsule
                    TemplateFlag = "C";
                if (dtContent.Rows[0]["Unit_Of_Measure"].ToString().Trim() == "1200")//Fixed
                    TemplateFlag = "F";

                // DrugDosageForm fills both Unit and DoseForm.
                FillRequestMessage = FillRequestMessage + "<record> <table>Drug</table> <action>" + action + "</action> <RxSys_DrugID>" + dtContent.Rows[0]["RecordID"].ToString().Trim() + "</RxSys_DrugID> <LblCode></LblCode> <ProdCode></ProdCode> <Tradename></Tradename> <Strength>" + dtContent.Rows[0]["DrugStrength"].ToString().Trim() + "</Strength> <Unit>" + dtContent.Rows[0]["DrugDosageForm"].ToString().Trim() + "</Unit> <RxOtc>" + DrugType + "</RxOtc> <DoseForm>" + dtContent.Rows[0]["DrugDosageForm"].ToString().Trim() + "</DoseForm> <Route>" + dtContent.Rows[0]["DrugRoute"].ToString().Trim() + "</Route>";

                String DrugSchedule = dtContent.Rows[0]["Control_Class"].ToString().Trim();

                // Blank, 0 and 1 Control_Class values are all sent as schedule 7; any other value
                // is sent unchanged.
                if (DrugSchedule == "") DrugSchedule = "7";
                else if (DrugSchedule == "0") DrugSchedule = "7";
                else if (DrugSchedule == "1") DrugSchedule = "7";

                 FillRequestMessage = FillRequestMessage + " <DrugSchedule>"+DrugSchedule+"</DrugSchedule>";
                 // NDC_ProductID loses its dashes, so 12345-678-90 is sent as 1234567890.
                 FillRequestMessage = FillRequestMessage + @" <VisualDescription></VisualDescription> <Drugname>" + dtContent.Rows[0]["Drug_Name"].ToString().Trim() + "</Drugname> <ShortName></ShortName> <NDCNum>" + dtContent.Rows[0]["NDC_ProductID"].ToString().Replace("-", "").Trim() + "</NDCNum> <SizeFactor>" + dtContent.Rows[0]["Pkg_Size"].ToString().Trim() + "</SizeFactor> <Template>" + TemplateFlag + "</Template> <DefaultIsolate></DefaultIsolate> <ConsultMsg></ConsultMsg> <GenericFor></GenericFor> </record>";
                return FillRequestMessage;
            }
            catch(Exception ex)
            {
                return "";
            }


        }

        /// <summary>
        /// Builds the Location record for the nursing home of the prescription's patient, reached
        /// through RX_Process and then rx_Patient. RxSys_StoreID is the global PharmacyNCPDP, the
        /// same ID the Store record sends.
        /// </summary>
        public string CreateLocationRequest(string RxID)
        {
            try
            {
                string FillRequestMessage = "";
                string action = "Add";
                DataTable dtContent = DB.GetData("select * from RX_NursingHome where RecordID in (select NursingID from rx_Patient where recordid in (select PatientId from RX_Process where RecordID='" + SqlValue(RxID) + "'))");
                if (dtContent.Rows.Count <= 0) return "";

                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    action = "Change";

                FillRequestMessage = FillRequestMessage + "<record> <table>Location</table> <action>" + action + "</action> <RxSys_LocID>" + dtContent.Rows[0]["RecordID"].ToString().Trim() + "</RxSys_LocID> <RxSys_StoreID>" + GlobalData.GlobalVariables.PharmacyNCPDP + "</RxSys_StoreID> <LocationName>" + dtContent.Rows[0]["Nursing_HomeName"].ToString().Trim() + "</LocationName> <Address1>" + dtContent.Rows[0]["Address1"].ToString().Trim() + "</Address1> <Address2>" + dtContent.Rows[0]["Address2"].ToString().Trim() + "</Address2> <City>" + dtContent.Rows[0]["City"].ToString().Trim() + "</City> <State>" + getState(dtMaster, dtContent.Rows[0]["State"].ToString().Trim()) + "</State> <Zip>" + dtContent.Rows[0]["Zip"].ToString().Trim() + "</Zip> <Phone>" + dtContent.Rows[0]["Phone"].ToString().Trim() + "</Phone> <Comments></Comments> <CycleDays></CycleDays> <CycleType></CycleType> </record>";
                return FillRequestMessage;
            }
            catch(Exception ex)
            {
                return "";
            }


        }

        /// <summary>
        /// Builds the Patient record for the prescription's patient; RxSys_LocID is the patient's
        /// NursingID, the same ID the Location record sends.
        /// </summary>
        public string CreatePatientRequest(string RxID)
        {
            try
            {
                string FillRequestMessage = "";
                string action = "Add";
                DataTable dtContent = DB.GetData("select * from rx_Patient where recordid in (select PatientId from RX_Process where RecordID='" + SqlValue(RxID) + "')");
                if (dtContent.Rows.Count <= 0) return "";

                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    action = "Change";
                // DOB goes through Convert.ToDateTime, so a null or unparsable DOB throws and the
                // catch drops the whole Patient record. The cycle, status and chart fields are
                // fixed values.
                FillRequestMessage = FillRequestMessage + "<record> <table>Patient</table> <action>" + action + "</action> <RxSys_PatID>" + dtContent.Rows[0]["RecordID"].ToString().Trim() + "</RxSys_PatID> <LastName>" + dtContent.Rows[0]["LName"].ToString().Trim() + "</LastName> <FirstName>" + dtContent.Rows[0]["FName"].ToString().Trim() + "</FirstName> <MiddleInitial></MiddleInitial> <Address1>" + dtContent.Rows[0]["Address"].ToString().Trim() + "</Address1> <Address2>" + dtContent.Rows[0]["AddressLine2"].ToString().Trim() + "</Address2> <City>" + dtContent.Rows[0]["City"].ToString().Trim() + "</City> <State>" + getState(dtMaster, dtContent.Rows[0]["State"].ToString().Trim()) + "</State> <Zip>" + dtContent.Rows[0]["Zip"].ToString().Trim() + "</Zip> <Phone1>" + dtContent.Rows[0]["Phone"].ToString().Trim() + "</Phone1> <Phone2>" + dtContent.Rows[0]["Cell_Phone"].ToString().Trim() + "</Phone2> <WorkPhone>" + dtContent.Rows[0]["Work_Phone"].ToString().Trim() + "</WorkPhone> <RxSys_LocID>" + dtContent.Rows[0]["NursingID"].ToString().Trim() + "</RxSys_LocID> <Room>" + dtContent.Rows[0]["RoomNo"].ToString().Trim() + "</Room> <Comments></Comments> <CycleDate></CycleDate> <CycleDays>0</CycleDays> <CycleType>0</CycleType> <Status>1</Status> <RxSys_LastDoc></RxSys_LastDoc> <RxSys_PrimaryDoc></RxSys_PrimaryDoc> <RxSys_AltDoc></RxSys_AltDoc> <SSN>" + dtContent.Rows[0]["SocialSecNo"].ToString().Trim() + "</SSN> <Allergies></Allergies> <Diet>" + dtContent.Rows[0]["Diet"].ToString().Trim() + "</Diet> <DxNotes></DxNotes> <TreatmentNotes></TreatmentNotes> <DOB>" + Convert.ToDateTime(dtContent.Rows[0]["DOB"]).ToString("yyyy-MM-dd") + "</DOB> <Height>0</Height> <Weight>0</Weight> <ResponsibleName></ResponsibleName> <InsName></InsName> <InsPNo></InsPNo> <AltInsName></AltInsName> <AltInsPNo></AltInsPNo> <MCareNum></MCareNum> <MCaidNum></MCaidNum> <AdmitDate></AdmitDate> <ChartOnly>0</ChartOnly> <Gender></Gender> </record>";
                return FillRequestMessage;
            }
            catch(Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Builds the Store record entirely from global pharmacy settings; the rx_pharmacy query
        /// only supplies the MOT flag of its first row.
        /// </summary>
        public string CreateStoreRequest(string RxID)
        {
            
            try
            {
                string FillRequestMessage = "";
                string action = "Add";
                DataTable dtContent = DB.GetData("select * from rx_pharmacy");
                if (dtContent.Rows.Count <= 0) return "";
                // Once a store send has succeeded and set MOT=1, the store record is not built
                // again, so its action stays Add and there is no Change form.
                if (dtContent.Rows[0]["MOT"].ToString().Trim() == "1")
                    return "";
                FillRequestMessage = FillRequestMessage + "<record> <table>Store</table> <action>" + action + "</action> <RxSys_StoreID>" + GlobalData.GlobalVariables.PharmacyNCPDP + "</RxSys_StoreID> <StoreName>" + GlobalData.GlobalVariables.PharmacyName + "</StoreName> <Address1>" + GlobalData.GlobalVariables.PharmacyAddress + "</Address1> <Address2></Address2> <City>" + GlobalData.GlobalVariables.PhCity + "</City> <State>" + GlobalData.GlobalVariables.PhState + "</State> <Zip>" + GlobalData.GlobalVariables.PhZip + "</Zip> <Phone>" + GlobalData.GlobalVariables.PhPhone + "</Phone> <Fax>" + GlobalData.GlobalVariables.PhFax + "</Fax> <DEANum>" + GlobalData.GlobalVariables.PharmacyDEA + "</DEANum> </record>";
                return FillRequestMessage;
            }
            catch(Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Logs one send attempt to Rx_MOTSentQ. When there is no acknowledgement text, OutputMsg
        /// is stored in its place; IsSent is stored as 1 or 0, and Version, Msg_ID and MsgType are
        /// left empty. Failures, including a null AckMessage, are swallowed, so logging never stops
        /// the sending sequence.
        /// </summary>
        public void SaveMessageToDB(string RxID, string RequestMessage, bool IsAccepted, string AckMessage, string OutputMsg,string RequestType)
        {
            try
            {
                if (AckMessage.Trim() == "") AckMessage = OutputMsg;
                string isSent = "0";
                if (IsAccepted)
                    isSent = "1";

                // Single quotes are removed from the message, acknowledgement and type rather than
                // doubled, so the stored text can differ from what was sent.
                string strQuery = " insert into Rx_MOTSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType) values('" + SqlValue(RxID) + "','" + RequestMessage.Replace("'", "") + "','" + AckMessage.Replace("'", "") + "','" + isSent + "',getDate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','','','','"+ RequestType.Replace("'","").Trim() + "')";
                DB.ExecuteQuery(strQuery);
            }
            catch { }

        }

        /// <summary>
        /// After a successful send, sets MOT=1 on the source row matching RequestType, compared
        /// case-insensitively. This makes the next builder call use Change, or skip the store.
        /// Failed sends and unknown types change nothing, errors are swallowed, and the updates run
        /// through DB.GetData.
        /// </summary>
        private void updateMOTsentStatusInDB(bool isSent,string RxID,string RequestType)
        {
            try
            {


                if (isSent)
                {
                    if(RequestType.ToLower().Trim()== "Prescriber".ToLower())
                    {
                        DB.GetData("update rx_prescriber set MOT=1 where recordid in (select PrescriberId from RX_Process where RecordID='" + SqlValue(RxID) + "')");

                    }
                    else if(RequestType.ToLower().Trim() == "Drug".ToLower())
                    {
                        DB.GetData("update rx_Drug set MOT=1 where recordid in (select DrugId from RX_Process where RecordID='"+SqlValue(RxID)+"')");

                    }else if(RequestType.ToLower().Trim() == "Location".ToLower())
                    {
                        DB.GetData("update RX_NursingHome set MOT=1 where RecordID in (select NursingID from rx_Patient where recordid in (select PatientId from RX_Process where RecordID='" + SqlValue(RxID) + "'))");

                    }
                    else if(RequestType.ToLower().Trim() == "Patient".ToLower())
                    {
                        DB.GetData("update rx_Patient set MOT=1 where recordid in (select PatientId from RX_Process where RecordID='" + SqlValue(RxID) + "')");

                    }
                    else if(RequestType.ToLower().Trim() == "Rx".ToLower())
                    {
                        DB.GetData("update RX_Process set MOT=1 where RecordID='" + SqlValue(RxID) + "'");

                    }
                    else if(RequestType.ToLower().Trim() == "Store".ToLower())
                    {
                        // Flags every rx_pharmacy row, while CreateStoreRequest reads only the
                        // first.
                        DB.GetData("update rx_pharmacy set MOT=1");

                    }

                }

            }
            catch
            {
                
            }
        }

        #region OLD MLLP Code & Plain Text Process

        /// <summary>
        /// Removes one leading and two trailing characters, the MLLP frame. On a one- or
        /// two-character buffer, the first Remove succeeds and the second throws, so the catch
        /// leaves the buffer only partly stripped.
        /// </summary>
        public void StripMLLPContainer(StringBuilder sb)
        {
            try
            {
                sb.Remove(0, 1);
                sb.Remove(sb.Length - 2, 2);
            }
            catch
            {}
        }

        /// <summary>
        /// Treats a buffer as framed only when it has more than three characters, starts with the
        /// start character and ends with the two end characters; chars are compared to the int
        /// constants by code value.
        /// </summary>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            bool isValid = false;
            if (sb.Length > 3)
            {
                if (sb[0] == MLLP_START_CHARACTER)
                {
                    if (sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER && sb[sb.Length - 1] == MLLP_LAST_END_CHARACTER)
                        isValid = true;
                }
            }

            return isValid;
        }
        
        //MLLP(Minimum Lower Layer Protocol)
        const int MLLP_START_CHARACTER = 0x0B;
        /// <summary>
        /// A framed message is the start character, the body, then these two end characters;
        /// ChangeMsgForDG shows the last one as &lt;CR&gt;.
        /// </summary>
        const int MLLP_FIRST_END_CHARACTER = 0x1C;
        const int MLLP_LAST_END_CHARACTER = 0x0D;

        /// <summary>
        /// Adds the frame only when the text is not already framed, so a second call does not
        /// double-wrap; ABC becomes 0x0B, ABC, 0x1C, 0x0D. Single quotes are then removed from the
        /// whole result, body included.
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
        /// Produces a readable form of a framed message: 0x0D becomes &lt;CR&gt;, the 0x0B start
        /// character becomes |, and everything else, including 0x1C, is copied as is.
        /// </summary>
        public  string ChangeMsgForDG(string msg)
        {
           string str = "";
         
            foreach (char item in msg.ToCharArray())
            {
                if ((byte)item == MLLP_LAST_END_CHARACTER)
                {
                    str = str + "<CR>";
                    

                }
                else if ((byte)item == MLLP_START_CHARACTER)
                {
                  str=str + "|";
                    
                }
                else
                {
                    str = str + item;
                }
            }

            return str;
        }

        #endregion OLD MLLP code


        #region Dispose
        /// <summary>
        /// Only suppresses finalization and closes no connection or stream; the class does not
        /// declare IDisposable, so a using statement cannot call it.
        /// </summary>
        public  void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion



    }

    

    

}

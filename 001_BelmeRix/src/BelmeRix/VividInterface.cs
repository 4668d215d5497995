/*
 * Formats outgoing dispense data as a pipe-delimited HL7 text message and turns two kinds of
 * incoming replies into readable multi-line text. The outgoing path joins a header segment and a
 * ZUI segment between the literal text markers <VT>, <CR> and <FS>. The incoming paths split on
 * the literal text <CR>, take the second segment and pick its fields by index. The three methods
 * share no state, and each returns an empty string if an exception is thrown.
 */
using GlobalData;
using GARLADOR;
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using CysaRen;

namespace BelmeRix
{
    class VividInterface
    {
        #region Push - PMS to VIVID

        /// <summary>
        /// Converting Data To Vivid Format
        /// </summary>
        /// <param name="NDC">Drug NDC</param>
        /// <param name="Drug">Drug Name</param>
        /// <param name="Lname">Patient-last Name</param>
        /// <param name="Fname"> Patient-first name</param>
        /// <param name="RxID">Rx/ID Number</param>        
        ///  <param name="RxNo">Rx# - Rx Run Number</param>
        ///   <param name="FillQty">Fill Quanitty</param>
        /// <param name="FillNo">Fill Number</param>
        /// <returns></returns>
        public String PMSStoVIVID(string NDC, string Drug, string Lname, string Fname, string RxID, string RxNo, string FillQty, string FillNo)
        {
            String HL7Message = "";
            try
            {
                //Message Header

                String MessageHeader = "";
                // The header carries the timestamp as yyyyMMddHHmmss, message type RDE^O01, a
                // fresh integer control ID, processing ID P and version 2.3.1.
                MessageHeader = "MSH|^~\\&|BelmeRix||VIVID||" + GlobalVariables.CurrentDate.ToString("yyyyMMddHHmmss") + "||RDE^O01|" + ClsGeneral.GenerateUniqueIntegerID() + "|P|2.3.1|||||USA|ASCII|en^English|";

                //Segment - ZUI - Patient Information 

                String Zutable = "";
                // The field order differs from the parameter order: FillQty comes before RxNo. The
                // names are joined with ^ into one field.
                Zutable = "ZUI|" + NDC + "|" + Drug + "|" + Lname + "^" + Fname + "|" + RxID + "|" + FillQty + "|" + RxNo + "|" + FillNo + "|";

                // The markers are plain text, not control characters, and the readers below split
                // on the same literal "<CR>".
                HL7Message = "<VT>" + MessageHeader + "<CR>" + Zutable + "<CR><FS>";
            }
            catch
            {
            }
            return HL7Message;
        }

      

        #endregion
        #region Receive - VIVID to PMS

        /// <summary>
        /// Convert Vivid Ack Response
        /// </summary>
        /// <param name="AckResponse"></param>
        /// <returns></returns>
        public string ReadAck(string AckResponse) {
            string Response = "";
            try{
                string[] strSplitData;
                // For example, "<VT>MSH|...<CR>ACK|AA|123|OK<CR><FS>" splits into three parts, and
                // part 1 is "ACK|AA|123|OK".
                strSplitData = AckResponse.Split(new string[] { "<CR>" }, StringSplitOptions.None);
                // If the input has no "<CR>", only one part exists and the result stays empty.
                if (strSplitData.Length > 1)
                {
                    string[] strSplitAckData;
                    strSplitAckData = strSplitData[1].Split('|');
                    // "ACK|AA|123|OK" gives four fields, so fields 1 to 3 are reported. With three
                    // or fewer fields, the raw segment is returned instead.
                    if (strSplitAckData.Length > 3)
                    {
                        Response = "Acknowledgement Code : " + strSplitAckData[1].ToString() + "\r\n" + "Message control ID : " + strSplitAckData[2].ToString() + "\r\nCondition : " + strSplitAckData[3].ToString();
                    }
                    else
                        Response = strSplitData[1].ToString();

                }
            }
            catch{
            }
            return Response;
        }

        /// <summary>
        /// Convert Vivid To PMS Data Packet
        /// </summary>
        /// <param name="AckResponse"></param>
        /// <returns></returns>
        public string ReadDataPacketFromVIVIDtoPMSS(string AckResponse)
        {
            string Response = "";
            try
            {
                string[] strSplitData;
                strSplitData = AckResponse.Split(new string[] { "<CR>" }, StringSplitOptions.None);
                if (strSplitData.Length > 1)
                {
                    string[] strSplitAckData;
                    strSplitAckData = strSplitData[1].Split('|');
                    // Field 7 is read, so at least eight fields are needed. Otherwise the raw
                    // second segment is returned.
                    if (strSplitAckData.Length > 7)
                    {
                        Response = "Rx Number : " + strSplitAckData[4].ToString() + "\r\nDrug : " + strSplitAckData[2].ToString() + "\r\nMessage : " + strSplitAckData[7].ToString();
                    }
                    else
                        Response = strSplitData[1].ToString();

                }
            }
            catch
            {
            }
            return Response;
        }
        #endregion
    }
}

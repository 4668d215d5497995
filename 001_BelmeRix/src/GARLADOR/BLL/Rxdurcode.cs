/*
 * A plain data row of one DUR/PPS code, all strings; Rxprocessdurcodes.InsertData inserts each one
 * into RX_ProcessDurCodes.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>One DUR/PPS code row of an Rx (RX_ProcessDurCodes).</summary>
    public class Rxdurcode
    {
        /// <summary>
        /// InsertData overwrites this with the Rx being saved, so any earlier value is lost.
        /// </summary>
        public string RxID { get; set; }
        public string Status { get; set; }
        public string CreatedDate { get; set; }
        public string Reason_For_Service_Code { get; set; }
        public string Reason_For_Profession_Code { get; set; }
        public string Result_For_Service_Code { get; set; }
        public string Level_Of_Effort { get; set; }
        public string CoAgent_Id_Qualifier { get; set; }
        public string CoAgebt_Id { get; set; }
        public string Originally_Prescribed_Qty { get; set; }
    }
}

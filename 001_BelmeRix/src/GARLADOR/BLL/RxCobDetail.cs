using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>An amount row (paid, patient responsibility, benefit stage) of an Rx's other payer.</summary>
    public class RxCobDetail
    {
        public string RxID { get; set; }
        public string AmtPaidQualifier { get; set; }
        public string OPAmountPaid { get; set; }
        public string OPResponsibilityAmtQuali { get; set; }
        public string OPResponsibilityAmt { get; set; }
        public string BenifitStageQualifier { get; set; }
        public string BenifitStageAmt { get; set; }
        public string OPRejectCode { get; set; }
        public string Status { get; set; }
    }
}

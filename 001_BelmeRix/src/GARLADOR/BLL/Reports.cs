using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Reports
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string NameOrNDC { get; set; }
        public string PatientID { get; set; }
        public string PrescriberID { get; set; }
        public string InsurancePlanID { get; set; }
        public string RxStatus { get; set; }
        public string NursingHomeID { get; set; }
        public string DynamicQuery { get; set; }
        public string AmountQuery { get; set; }
        public string SortBy { get; set; }
        public long RecordId { get; set; }
        public string Status { get; set; }
        public long RXNo { get; set; }
        public string CashRx { get; set; }
        public string ChargeAcc { get; set; }
        public int Selection { get; set; }
        public string LabelType { get; set; }
        public string LtcBilling { get; set; }
        public string DrugClass { get; set; }
        public int CompoundType { get; set; }
        public string PatientType { get; set; }

        public DataSet CustomLogNew()
        {
            return Sp.Set("CustomLogNew", "@DynamicQuery", DynamicQuery, "@AmountQuery", AmountQuery, "@SortBy", SortBy);
        }

        public DataSet PaidPrescriptionLogDetail(long insPlanId, DateTime from, DateTime to, string rXStatus)
        {
            return Sp.Set("PaidPrescriptionLogDetail", "@InsPlanId", insPlanId, "@From", from, "@To", to, "@RXStatus", rXStatus);
        }

        public DataSet InsuranceBilling(string fromDate, string toDate, string p3)
        {
            return Sp.Set("InsuranceBilling", "@FromDate", fromDate, "@ToDate", toDate, "@P3", p3);
        }

        public DataSet RejVerifiedQ(DateTime fromDate, DateTime toDate)
        {
            return Sp.Set("RejVerifiedQ", "@FromDate", fromDate, "@ToDate", toDate);
        }

        public DataSet InactivePatient()
        {
            return Sp.Set("InactivePatient");
        }

        public DataSet PaymentRecon()
        {
            return Sp.Set("PaymentRecon");
        }

        public void ChangeStatus(Reports report)
        {
            Sp.Save("Reports_ChangeStatus", report);
        }

        public DataSet PMPSendedReport(DateTime from, DateTime to, string rxId)
        {
            return Sp.Set("PMPSendedReport", "@From", from, "@To", to, "@RxId", rxId);
        }

        public DataSet DailyLogReport()
        {
            return Sp.Set("DailyLogReport", "@CashRx", CashRx, "@ChargeAcc", ChargeAcc, "@Selection", Selection, "@LabelType", LabelType, "@LtcBilling", LtcBilling, "@DrugClass", DrugClass, "@CompoundType", CompoundType);
        }

        public DataSet LossMakingItems(string filter, string p2)
        {
            return Sp.Set("LossMakingItems", "@Filter", filter, "@P2", p2);
        }

        public DataSet PatientMgmtProgramQ(DateTime fromDate, DateTime toDate, string pattype, string p4, string nursinghomeid, string patientID, string selectedIndex, string p8)
        {
            return Sp.Set("PatientMgmtProgramQ", "@FromDate", fromDate, "@ToDate", toDate, "@Pattype", pattype, "@P4", p4, "@Nursinghomeid", nursinghomeid, "@PatientID", patientID, "@SelectedIndex", selectedIndex, "@P8", p8);
        }
    }
}

using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class AccReceivable
    {
        public string RxID_Adjusted { get; set; }
        public string RxIDsTotalAdustedAmt { get; set; }
        public string AmountUnAdjusted { get; set; }
        public string AmountCredited { get; set; }
        public string Perticular { get; set; }
        public string PatientId { get; set; }
        public string PayRemark { get; set; }
        public string PayDate { get; set; }
        public string Paymode { get; set; }
        public string BillingID { get; set; }
        public string CreatedBy { get; set; }
        public string CreditCardTransInfo { get; set; }
        public string CCRouteID { get; set; }

        public DataSet ChargeAccOverdueBalance(int month, int year, string nursingHome, string p4)
        {
            return Sp.Set("ChargeAccOverdueBalance", "@Month", month, "@Year", year, "@NursingHome", nursingHome, "@P4", p4);
        }

        public DataSet ChargeAccOverdueBalance(int month, int year, string p3)
        {
            return Sp.Set("ChargeAccOverdueBalance", "@Month", month, "@Year", year, "@P3", p3);
        }

        public DataTable ChargeAccVFIStatement(string billingId, string p2, DateTime from, DateTime yyyy)
        {
            return Sp.Table("ChargeAccVFIStatement", "@BillingId", billingId, "@P2", p2, "@From", from, "@Yyyy", yyyy);
        }

        public DataTable ChargeAccVFIStatementReportBlank(string billingId, DateTime from, DateTime yyyy)
        {
            return Sp.Table("ChargeAccVFIStatementReportBlank", "@BillingId", billingId, "@From", from, "@Yyyy", yyyy);
        }

        public DataTable ChargeAccountGroupStatement_New(string to, string p2)
        {
            return Sp.Table("ChargeAccountGroupStatement_New", "@To", to, "@P2", p2);
        }

        public DataTable ChargeAccountStatement_New(string allPatientBilling, string chargeAccId, string lTCID, string to, string selectedIndex, string selectedIndex2, string selectedIndex3, string suspended, string selectedIndex4, string referenceTypeID)
        {
            return Sp.Table("ChargeAccountStatement_New", "@AllPatientBilling", allPatientBilling, "@ChargeAccId", chargeAccId, "@LTCID", lTCID, "@To", to, "@SelectedIndex", selectedIndex, "@SelectedIndex2", selectedIndex2, "@SelectedIndex3", selectedIndex3, "@Suspended", suspended, "@SelectedIndex4", selectedIndex4, "@ReferenceTypeID", referenceTypeID);
        }

        public DataSet AccBalanceReport(string billingID, string p2, string from, string to, DateTime befoer1Month, DateTime befoer2Month, DateTime befoer3Month, DateTime befoer4Month, string p9)
        {
            return Sp.Set("AccBalanceReport", "@BillingID", billingID, "@P2", p2, "@From", from, "@To", to, "@Befoer1Month", befoer1Month, "@Befoer2Month", befoer2Month, "@Befoer3Month", befoer3Month, "@Befoer4Month", befoer4Month, "@P9", p9);
        }

        public DataSet AccBalanceGroupReport(string billingID, string group, string from, string to, DateTime befoer1Month, DateTime befoer2Month, DateTime befoer3Month, DateTime befoer4Month)
        {
            return Sp.Set("AccBalanceGroupReport", "@BillingID", billingID, "@Group", group, "@From", from, "@To", to, "@Befoer1Month", befoer1Month, "@Befoer2Month", befoer2Month, "@Befoer3Month", befoer3Month, "@Befoer4Month", befoer4Month);
        }

        public DataTable ChargeAccGroupReport(string ids, string group, DateTime from, DateTime yyyy)
        {
            return Sp.Table("ChargeAccGroupReport", "@Ids", ids, "@Group", group, "@From", from, "@Yyyy", yyyy);
        }

        public DataTable ChargeAccReport(string billingId, string p2, DateTime from, DateTime yyyy)
        {
            return Sp.Table("ChargeAccReport", "@BillingId", billingId, "@P2", p2, "@From", from, "@Yyyy", yyyy);
        }

        public DataTable ChargeAccReportBlank(string billingId, DateTime from, DateTime yyyy)
        {
            return Sp.Table("ChargeAccReportBlank", "@BillingId", billingId, "@From", from, "@Yyyy", yyyy);
        }

        public DataTable ChargeAccountGroupStatementForPayment(string tillDate, string chargeAccGroupId)
        {
            return Sp.Table("ChargeAccountGroupStatementForPayment", "@TillDate", tillDate, "@ChargeAccGroupId", chargeAccGroupId);
        }

        public DataSet ChargeAccountStatement(string ptid, string ltcrecordid, string patienttype, string fromdate, string todate, int creditCradOnFile)
        {
            return Sp.Set("ChargeAccountStatement", "@Ptid", ptid, "@Ltcrecordid", ltcrecordid, "@Patienttype", patienttype, "@Fromdate", fromdate, "@Todate", todate, "@CreditCradOnFile", creditCradOnFile);
        }

        public void Patientpayment(AccReceivable acc, string p2, string rPH_RecordID)
        {
            Sp.Save("Patientpayment", acc, "@P2", p2, "@RPH_RecordID", rPH_RecordID);
        }
    }
}

using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>Accounts receivable: charge-account payments and the statements and balance reports.</summary>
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

        /// <summary>The patients' charge-account dues of a month, of a nursing home's patients (or all) of a patient type.</summary>
        public DataSet ChargeAccOverdueBalance(int month, int year, string nursingHomeID, string patientType)
        {
            return Sp.Set("ChargeAccOverdueBalance", "@Month", month, "@Year", year, "@NursingHomeID", nursingHomeID, "@PatientType", patientType);
        }

        public DataSet ChargeAccOverdueBalance(int month, int year, string patientType)
        {
            return ChargeAccOverdueBalance(month, year, "0", patientType);
        }

        /// <summary>The VFI statement rows of a billing account between the dates.</summary>
        public DataTable ChargeAccVFIStatement(string billingID, string patientID, DateTime fromDate, DateTime toDate)
        {
            return Sp.Table("ChargeAccVFIStatement", "@BillingID", billingID, "@PatientID", patientID, "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The VFI statement heading of a billing account without transactions.</summary>
        public DataTable ChargeAccVFIStatementReportBlank(string billingID, DateTime fromDate, DateTime toDate)
        {
            return Sp.Table("ChargeAccVFIStatementReportBlank", "@BillingID", billingID, "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The balances of a charge account group's accounts up to the date.</summary>
        public DataTable ChargeAccountGroupStatement_New(string toDate, string groupID)
        {
            return Sp.Table("ChargeAccountGroupStatement_New", "@ToDate", toDate, "@GroupID", groupID);
        }

        /// <summary>The charge accounts with balances up to the date, with the screen's filters (combo indexes).</summary>
        public DataTable ChargeAccountStatement_New(string billingIDs, string chargeAccID, string ltcID, string toDate, string previousBalance, string charges, string payment, string suspended, string lastPayment, string referenceTypeID)
        {
            return Sp.Table("ChargeAccountStatement_New", "@BillingIDs", billingIDs, "@ChargeAccID", chargeAccID, "@LTCID", ltcID, "@ToDate", toDate, "@PreviousBalance", previousBalance,
                "@Charges", charges, "@Payment", payment, "@Suspended", suspended, "@LastPayment", lastPayment, "@ReferenceTypeID", referenceTypeID);
        }

        /// <summary>The aged balance (30/60/90/120 days) of billing accounts.</summary>
        public DataSet AccBalanceReport(string billingID, string groupID, DateTime fromDate, DateTime toDate, DateTime before1Month, DateTime before2Month, DateTime before3Month, DateTime before4Month, string isPatient)
        {
            return Sp.Set("AccBalanceReport", "@BillingID", billingID, "@GroupID", groupID, "@FromDate", fromDate, "@ToDate", toDate, "@Before1Month", before1Month,
                "@Before2Month", before2Month, "@Before3Month", before3Month, "@Before4Month", before4Month, "@IsPatient", isPatient);
        }

        /// <summary>The aged balance (30/60/90/120 days) of a charge account group.</summary>
        public DataSet AccBalanceGroupReport(string billingID, string groupID, DateTime fromDate, DateTime toDate, DateTime before1Month, DateTime before2Month, DateTime before3Month, DateTime before4Month)
        {
            return Sp.Set("AccBalanceGroupReport", "@BillingID", billingID, "@GroupID", groupID, "@FromDate", fromDate, "@ToDate", toDate, "@Before1Month", before1Month,
                "@Before2Month", before2Month, "@Before3Month", before3Month, "@Before4Month", before4Month);
        }

        /// <summary>The statement rows of a group's accounts (ids) between the dates.</summary>
        public DataTable ChargeAccGroupReport(string billingIDs, string groupID, DateTime fromDate, DateTime toDate)
        {
            return Sp.Table("ChargeAccGroupReport", "@BillingIDs", billingIDs, "@GroupID", groupID, "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The statement rows of a billing account between the dates.</summary>
        public DataTable ChargeAccReport(string billingID, string patientID, DateTime fromDate, DateTime toDate)
        {
            return Sp.Table("ChargeAccReport", "@BillingID", billingID, "@PatientID", patientID, "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The statement heading of a billing account without transactions.</summary>
        public DataTable ChargeAccReportBlank(string billingID, DateTime fromDate, DateTime toDate)
        {
            return Sp.Table("ChargeAccReportBlank", "@BillingID", billingID, "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The group's accounts with their balances up to the date, to take a payment.</summary>
        public DataTable ChargeAccountGroupStatementForPayment(string tillDate, string groupID)
        {
            return Sp.Table("ChargeAccountGroupStatementForPayment", "@TillDate", tillDate, "@GroupID", groupID);
        }

        /// <summary>The charge transactions of the patients (ids) between the dates.</summary>
        public DataSet ChargeAccountStatement(string patientIDs, string ltcID, string patientType, string fromDate, string toDate, int creditCardOnFile)
        {
            return Sp.Set("ChargeAccountStatement", "@PatientIDs", patientIDs, "@LTCID", ltcID, "@PatientType", patientType, "@FromDate", fromDate, "@ToDate", toDate, "@CreditCardOnFile", creditCardOnFile);
        }

        /// <summary>Credits a payment to the patient's charge account (adjusted against the given Rxs).</summary>
        public void Patientpayment(AccReceivable payment, string rxIDs, string rphID)
        {
            Sp.Save("Patientpayment", payment, "@RxIDs", rxIDs, "@RPHID", rphID);
        }
    }
}

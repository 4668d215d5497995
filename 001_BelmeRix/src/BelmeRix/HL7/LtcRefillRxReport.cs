using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.HL7
{
    /// <summary>The nursing home refill request as printed (crtLTCRefillRx.rpt): the patient, drug, prescriber and the home's note.</summary>
    public class crtLTCRefillRx : ReportClass
    {
        public override string ResourceName
        {
            get { return "crtLTCRefillRx.rpt"; }
            set { }
        }
    }

    /// <summary>The typed DataSet the nursing home refill request report reads: one row a requested Rx.</summary>
    public class DsLtcRxRefill : DataSet
    {
        public DsLtcRxRefill()
        {
            DataTable t = Tables.Add("LtcRxRefill");
            foreach (string c in new[] { "PatientName", "DrugName", "LTC", "Qty", "Prescriber", "Plan", "PAddress", "PPhone", "FillDate", "CreatedDate",
                "WrittenDate", "RxNo", "PDOB", "Days", "Sig", "Gender", "EmailID", "Remarks", "Preference" })
                t.Columns.Add(c);
        }
    }
}

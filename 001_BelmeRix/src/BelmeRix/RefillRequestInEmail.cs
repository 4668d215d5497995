using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix
{
    /// <summary>The refill request sheet mailed as a PDF (RefillRequestInEmail.rpt), made by the refill reminder.</summary>
    public class RefillRequestInEmail : ReportClass
    {
    }
}

namespace BelmeRix
{
    /// <summary>The refill request sheet of several Rxs of one prescriber (MultiDrugRefillRequest.rpt).</summary>
    public class MultiDrugRefillRequest : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }

    /// <summary>The refill request of a controlled substance Rx (ControlSubstanceRefillRequest.rpt).</summary>
    public class ControlSubstanceRefillRequest : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}

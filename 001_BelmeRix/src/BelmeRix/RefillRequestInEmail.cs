using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix
{
    /// <summary>The refill request sheet mailed as a PDF (RefillRequestInEmail.rpt), made by the refill reminder.</summary>
    public class RefillRequestInEmail : ReportClass
    {
    }
}

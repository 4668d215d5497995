using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.PopUp
{
    /// <summary>The typed report of RxVerifiedReport.rpt, the verified Rx sheet RxVerifiedPopup prints.</summary>
    public class RxVerifiedReport : ReportClass
    {
        public override string ResourceName
        {
            get { return "RxVerifiedReport.rpt"; }
            set { }
        }
    }
}

using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.RxProcess
{
    /// <summary>The dispense status report's layout (RxDispenseStatusRpt.rpt): the picked up Rxs with their signatures.</summary>
    public class RxDispenseStatusRpt : ReportClass
    {
        public override string ResourceName
        {
            get { return "RxDispenseStatusRpt.rpt"; }
            set { }
        }
    }

    /// <summary>The dispense status report's data: the Rx rows ("rx") and their signature images.</summary>
    public class DSDispenseStatus : DataSet
    {
        public DSDispenseStatus()
        {
            DataSetName = "DSDispenseStatus";
            Tables.Add("rx");
            Tables.Add("Signature");
        }
    }
}

using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>The nursing-home (LTC) reports, filtered by the condition their screens build.</summary>
    public class NursingHomeReports
    {
        public string FilteringCondition { get; set; }

        /// <summary>The nursing homes' Rx log; FilteringCondition is the screen's extra filter on PR (Rx_process).</summary>
        public DataSet NHRxLog()
        {
            return Sp.Set("NHRxLog", "@FilteringCondition", FilteringCondition);
        }

        /// <summary>The LTC production queue with the screen's filter (FilteringCondition).</summary>
        public DataSet LTCProductionQReport()
        {
            return Sp.Set("LTCProductionQReport", "@FilteringCondition", FilteringCondition);
        }
    }
}

using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class NursingHomeReports
    {
        public string FilteringCondition { get; set; }

        public DataSet NHRxLog()
        {
            return Sp.Set("NHRxLog", "@FilteringCondition", FilteringCondition);
        }

        public DataSet LTCProductionQReport()
        {
            return Sp.Set("LTCProductionQReport");
        }
    }
}

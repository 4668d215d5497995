using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class DeliveryDriver
    {
        public DataTable DeliveryLogByRxID(string sQLCondition)
        {
            return Sp.Table("DeliveryLogByRxID", "@SQLCondition", sQLCondition);
        }

        public DataTable GetRetailTempReport(string currentDate, string currentDate2, string rxIDs)
        {
            return Sp.Table("GetRetailTempReport", "@CurrentDate", currentDate, "@CurrentDate2", currentDate2, "@RxIDs", rxIDs);
        }

        public DataTable DeliveryDriverList(string p1)
        {
            return Sp.Table("DeliveryDriverList", "@P1", p1);
        }
    }
}

using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class DeliveryDriver
    {
        /// <summary>The delivery log rows of an Rx number.</summary>
        public DataTable DeliveryLogByRxID(string rxNo)
        {
            return Sp.Table("DeliveryLogByRxID", "@RxNo", rxNo);
        }

        /// <summary>The retail delivery slip rows of the given Rx ids between the dates.</summary>
        public DataTable GetRetailTempReport(string fromDate, string toDate, string rxIDs)
        {
            return Sp.Table("GetRetailTempReport", "@FromDate", fromDate, "@ToDate", toDate, "@RxIDs", rxIDs);
        }

        /// <summary>The active drivers whose name starts with the text (SNo, RecordID, Driver Name).</summary>
        public DataTable DeliveryDriverList(string driverName)
        {
            return Sp.Query("select row_number() over (order by DriverName) as SNo, RecordID, DriverName as [Driver Name] from RX_DeliveryDriver " +
                "where isnull(Status, '1') = '1' and DriverName like @DriverName order by DriverName",
                "@DriverName", driverName + "%");
        }
    }
}

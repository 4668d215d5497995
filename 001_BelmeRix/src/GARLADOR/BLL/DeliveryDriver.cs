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

        /// <summary>
        /// The delivery rows of the given Rx ids (comma-separated) filled between the dates: the Rx,
        /// its patient's address and phone, drug, quantity and amounts.
        /// </summary>
        private DataTable RxDeliveryRows(string fromDate, string toDate, string rxIDs)
        {
            return Sp.Query("select p.RecordID, p.RecordID as RxID, p.RxPrintId, p.Fill_Date, p.Fill_Date as FillDate, p.PatientId, isnull(pt.NursingID, 0) as NursingID, pt.PName, pt.Address, pt.City, m.Code as State, pt.Zip, pt.Phone, " +
                "d.Drug_Name, p.QtyFilled, p.Copay, p.Total, p.RxTotal, p.ApprovedByIns from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID " +
                "left join RX_Master m on m.RecordID = pt.State left join RX_Drug d on d.RecordID = p.DrugID where ',' + @RxIDs + ',' like '%,' + convert(varchar(20), p.RecordID) + ',%' " +
                "and p.Fill_Date >= convert(datetime, @FromDate) and p.Fill_Date < dateadd(day, 1, convert(datetime, @ToDate)) order by pt.PName, p.Fill_Date",
                "@RxIDs", rxIDs.Replace(" ", ""), "@FromDate", fromDate, "@ToDate", toDate);
        }

        /// <summary>The delivery slip rows (one per Rx) of the layouts listing the Rx.</summary>
        public DataTable GetRetailTempReportNew(string fromDate, string toDate, string rxIDs)
        {
            return RxDeliveryRows(fromDate, toDate, rxIDs);
        }

        /// <summary>The delivery slip rows with the Rx's totals.</summary>
        public DataTable GetRetailTempReportWithTotal(string fromDate, string toDate, string rxIDs)
        {
            return RxDeliveryRows(fromDate, toDate, rxIDs);
        }

        /// <summary>The rows of the delivery slip printed for each patient.</summary>
        public DataTable GetDeliverySlipReport(string fromDate, string toDate, string rxIDs)
        {
            return RxDeliveryRows(fromDate, toDate, rxIDs);
        }

        /// <summary>The rows of the LTC/retail delivery log.</summary>
        public DataTable GetRetailLTCDeliveryReport(string fromDate, string toDate, string rxIDs)
        {
            return RxDeliveryRows(fromDate, toDate, rxIDs);
        }

        /// <summary>The Rx (RecordID, PatientId ...) to mark delivered.</summary>
        public DataTable GetRetailReport(string fromDate, string toDate, string rxIDs)
        {
            return RxDeliveryRows(fromDate, toDate, rxIDs);
        }
    }
}

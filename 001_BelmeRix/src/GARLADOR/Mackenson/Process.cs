using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GARLADOR.Mackenson
{
    /// <summary>
    /// Wholesaler ordering: the purchase order of the selected order lines as an ASC X12 850
    /// document (the ".850" file sent to the wholesaler).
    /// </summary>
    public class Process
    {
        public string ConnectionString { get; private set; }

        public Process(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The 850 of the order lines (columns NDC, OrdQty, ItemNo, DrugName) for the customer
        /// account of the wholesaler's setting; "" when there are no lines.
        /// </summary>
        public string GeneratePurchaseOrderRequest(DataTable orders, string orderNo, DataTable setting)
        {
            if (orders == null || orders.Rows.Count == 0) return "";
            string account = Field(setting, 0, "CustomerAccountNumber");
            DateTime now = DateTime.Now;
            string control = orderNo.PadLeft(9, '0').Substring(0, 9);
            var body = new List<string>
            {
                "ST*850*0001",
                "BEG*00*SA*" + orderNo + "**" + now.ToString("yyyyMMdd"),
                "N1*ST**91*" + account
            };
            for (int i = 0; i < orders.Rows.Count; i++)
                body.Add("PO1*" + (i + 1) + "*" + Field(orders, i, "OrdQty") + "*EA***N4*" + Field(orders, i, "NDC").Replace("-", "").PadLeft(11, '0') +
                         (Field(orders, i, "ItemNo") == "" ? "" : "*VN*" + Field(orders, i, "ItemNo")));
            body.Add("CTT*" + orders.Rows.Count);
            body.Add("SE*" + (body.Count + 1) + "*0001");
            var lines = new List<string>
            {
                "ISA*00*          *00*          *ZZ*" + account.PadRight(15).Substring(0, 15) + "*ZZ*" + "WHOLESALER".PadRight(15) + "*" +
                    now.ToString("yyMMdd") + "*" + now.ToString("HHmm") + "*U*00401*" + control + "*0*P*>",
                "GS*PO*" + account + "*WHOLESALER*" + now.ToString("yyyyMMdd") + "*" + now.ToString("HHmm") + "*" + control.TrimStart('0') + "*X*004010"
            };
            lines.AddRange(body);
            lines.Add("GE*1*" + control.TrimStart('0'));
            lines.Add("IEA*1*" + control);
            return string.Join("~", lines) + "~";
        }

        static string Field(DataTable dt, int row, string column)
        {
            return dt == null || dt.Rows.Count <= row || !dt.Columns.Contains(column) ? "" : dt.Rows[row][column].ToString().Trim();
        }
    }
}

namespace GARLADOR.Mackenson.Lib.DataTypes
{
    public static class GARLADORTypes
    {
        /// <summary>A yes/no setting that may also be left undecided (Neutral).</summary>
        public enum TRILEAN
        {
            Neutral = 0,
            True = 1,
            False = 2
        }
    }
}

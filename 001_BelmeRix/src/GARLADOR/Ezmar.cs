using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// A weekly delivery of packs, cassettes or bingo cards to an LTC facility on EzMAR, and the
    /// facility's patients and MAR medications to choose from. con is the EzMAR database's
    /// connection string ("" for the program's own database).
    /// </summary>
    public class Ezmar : Alerts
    {
        public string NHId { get; set; }
        public string DeliveryID { get; set; }
        public string DeliveryDate { get; set; }
        public string LTCID { get; set; }
        public string PharmacyID { get; set; }
        public string SenderStatus { get; set; }
        public string ReceiverStatus { get; set; }
        public long DeliveredBy { get; set; }
        public string ReceivingDate { get; set; }
        public string ReceivedBy { get; set; }
        public string CycleType { get; set; }
        public string Timing { get; set; }
        public string MedsName { get; set; }
        public long PatientID { get; set; }
        public int NoOfPacks { get; set; }

        /// <summary>The facility's active patients (RecordID, PName), for weekly packs.</summary>
        public DataTable WeekDaysList(Ezmar obj, string con)
        {
            return List("EzMar_WeekDaysList", obj, con);
        }

        /// <summary>The facility's MAR medications by patient and timing (PatientID, Name, Generic, Time).</summary>
        public DataTable CassettesList(Ezmar obj, string con)
        {
            return List("EzMar_CassettesList", obj, con);
        }

        /// <summary>The facility's MAR medications by patient (PatientID, Name, Generic).</summary>
        public DataTable BingoPacksList(Ezmar obj, string con)
        {
            return List("EzMar_BingoPacksList", obj, con);
        }

        /// <summary>An empty table with the delivery's columns, for the rows to upload.</summary>
        public DataTable GetDeliverySchema(Ezmar obj, string con)
        {
            return DB.GetData(new SqlCommand("select * from EzMar_Delivery where 1 = 0"), con);
        }

        /// <summary>Saves the delivery's rows (their RecordID is the database's own); true when all were saved.</summary>
        public bool UploadNewDeliveries(Ezmar obj, DataTable rows, string con)
        {
            foreach (DataRow row in rows.Rows)
            {
                SqlCommand cmd = new SqlCommand("insert into EzMar_Delivery (" + string.Join(",", Columns(rows)) + ") values (@" + string.Join(",@", Columns(rows)) + ")");
                foreach (string c in Columns(rows))
                    cmd.Parameters.AddWithValue("@" + c, row[c]);
                DB.GetData(cmd, con);
            }
            return true;
        }

        /// <summary>Tells the facility of the delivery through an EzMAR alert.</summary>
        public void SendAlert(Ezmar obj, string con)
        {
            SendAlertToEzmar(obj, con);
        }

        private static DataTable List(string procedure, Ezmar obj, string con)
        {
            SqlCommand cmd = new SqlCommand(procedure);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@NHId", obj.NHId ?? "");
            return DB.GetData(cmd, con);
        }

        private static string[] Columns(DataTable rows)
        {
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (DataColumn c in rows.Columns)
                if (!c.ColumnName.Equals("RecordID", StringComparison.OrdinalIgnoreCase)) names.Add(c.ColumnName);
            return names.ToArray();
        }
    }
}

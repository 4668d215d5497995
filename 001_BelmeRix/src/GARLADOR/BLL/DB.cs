using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The program's one way to its database. Every query, SqlCommand and stored procedure goes
    /// through the ADO.NET provider that App.config's connection string "DSN" names (its
    /// providerName); the connection string is stored encoded (ClsGeneral.EncodePassword).
    /// A caller's SqlCommand is copied onto the provider's command (text, type, parameters with
    /// their directions) and its output values are copied back. Errors are thrown to the caller,
    /// which logs them through Errorlog.
    /// </summary>
    public class DB
    {
        private static DbProviderFactory factory;

        private static DbProviderFactory Factory
        {
            get
            {
                if (factory == null)
                    factory = DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["DSN"].ProviderName);
                return factory;
            }
        }

        private static string connectionString;

        /// <summary>
        /// The decoded DSN connection string, read once: under Mono a web service call swaps the
        /// configuration for the web one, which holds no DSN.
        /// </summary>
        public static string ConnectionString
        {
            get { return connectionString ?? (connectionString = ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString)); }
        }

        /// <summary>
        /// Runs the command on the given connection string (the DSN when empty) and returns every
        /// result set. Output parameter values are copied back onto the caller's command.
        /// </summary>
        private static DataSet Run(SqlCommand source, string connectionString)
        {
            using (DbConnection con = Factory.CreateConnection())
            {
                con.ConnectionString = string.IsNullOrEmpty(connectionString) ? ConnectionString : connectionString;
                con.Open();
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = source.CommandText;
                    cmd.CommandType = source.CommandType;
                    cmd.CommandTimeout = source.CommandTimeout;
                    foreach (SqlParameter p in source.Parameters)
                    {
                        DbParameter q = cmd.CreateParameter();
                        q.ParameterName = p.ParameterName.Trim();
                        q.DbType = p.DbType;
                        q.Direction = p.Direction;
                        q.Size = p.Size;
                        q.Value = p.Value ?? DBNull.Value;
                        cmd.Parameters.Add(q);
                    }
                    DataSet ds = new DataSet();
                    using (DbDataAdapter adapter = Factory.CreateDataAdapter())
                    {
                        adapter.SelectCommand = cmd;
                        adapter.Fill(ds);
                    }
                    for (int i = 0; i < source.Parameters.Count; i++)
                    {
                        if (source.Parameters[i].Direction != ParameterDirection.Input)
                            source.Parameters[i].Value = cmd.Parameters[i].Value;
                    }
                    return ds;
                }
            }
        }

        private static DataTable FirstTable(DataSet ds)
        {
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>A stored-procedure command from a name and "@name", value pairs.</summary>
        private static SqlCommand SpCommand(string name, object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(name);
            cmd.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs SQL text and returns its first result set (an empty table when none).</summary>
        public static DataTable GetData(string sql)
        {
            return GetData(sql, "");
        }

        /// <summary>Runs SQL text on another database's connection string.</summary>
        public static DataTable GetData(string sql, string connectionString)
        {
            return FirstTable(GetDataSet(sql, connectionString));
        }

        /// <summary>
        /// Runs a stored procedure with its "@name", value pairs; without pairs the first argument
        /// is run as SQL text.
        /// </summary>
        public static DataTable GetData(string name, params object[] nameValues)
        {
            if (nameValues == null || nameValues.Length == 0)
                return GetData(name);
            return GetData(SpCommand(name, nameValues));
        }

        public static DataTable GetData(SqlCommand cmd)
        {
            return GetData(cmd, "");
        }

        public static DataTable GetData(SqlCommand cmd, string connectionString)
        {
            return FirstTable(Run(cmd, connectionString));
        }

        /// <summary>Runs a command (a stored procedure with its parameters) and returns all its result sets.</summary>
        public static DataSet GetDataSet(SqlCommand cmd)
        {
            return Run(cmd, "");
        }

        /// <summary>Runs SQL text and returns all its result sets.</summary>
        public static DataSet GetDataSet(string sql, string connectionString)
        {
            return Run(new SqlCommand(sql), connectionString);
        }

        /// <summary>Runs SQL text that returns nothing the caller reads.</summary>
        public static void ExecuteQuery(string sql)
        {
            Run(new SqlCommand(sql), "");
        }

        /// <summary>Runs a stored procedure without parameters.</summary>
        public static DataTable GetDataBySPName(string spName)
        {
            return GetData(SpCommand(spName, new object[0]));
        }

        /// <summary>The field of the given row of the query's result, "" when there is no such row.</summary>
        public static string GetDataField(string sql, string fieldName, int row)
        {
            DataTable dt = GetData(sql);
            return dt.Rows.Count > row ? dt.Rows[row][fieldName].ToString() : "";
        }

        /// <summary>
        /// Runs a save command (stored procedure with an @ErrorCode output) and returns its output
        /// value as text.
        /// </summary>
        public static string Process(SqlCommand cmd)
        {
            Run(cmd, "");
            foreach (SqlParameter p in cmd.Parameters)
            {
                if (p.Direction != ParameterDirection.Input)
                    return p.Value == null ? "" : p.Value.ToString();
            }
            return "";
        }

        /// <summary>A key no other call gives: the date and time to the millisecond.</summary>
        public static string GetUniqueKey()
        {
            return DateTime.Now.ToString("yyMMddHHmmssfff");
        }

        /// <summary>Takes an Rx out of the label print queue (PrintingLog) after it was handled.</summary>
        public static void PrintQSetting(string RxID, string UserID, string RPHID)
        {
            GetData("PrintQSetting", "@RxID", RxID, "@UserID", UserID, "@RPHID", RPHID);
        }

        /// <summary>Creates the next refill of an Rx; returns the new Rx's row.</summary>
        public static DataTable AutoRefillProcess(string RxID, string RefillRem, string QtyRem, string Barcode, string UniqueKey, string UserID,
            string TechName, int IsRefill, string Status, int IsPartial, DateTime FillDate, string RPHID)
        {
            return GetData("AutoRefillProcess", "@RxID", RxID, "@RefillRem", RefillRem, "@QtyRem", QtyRem, "@Barcode", Barcode, "@UniqueKey", UniqueKey,
                "@UserID", UserID, "@TechName", TechName, "@IsRefill", IsRefill, "@Status", Status, "@IsPartial", IsPartial, "@FillDate", FillDate, "@RPHID", RPHID);
        }

        /// <summary>Creates the synced refill of a billed Rx, due on DueDate; the first cell is the new Rx id.</summary>
        public static DataTable MedSyncProcess(string RxID, string RefillRem, string ShortFillQty, string ShortFillDays, string DueDate, string Barcode,
            string UniqueKey, string UserID, string TechName, int IsRefill, string Status, int IsPartial, DateTime FillDate, string RPHID)
        {
            return MedSync("MedSyncProcess", RxID, RefillRem, ShortFillQty, ShortFillDays, DueDate, Barcode, UniqueKey, UserID, TechName, IsRefill, Status, IsPartial, FillDate, RPHID);
        }

        /// <summary>As MedSyncProcess, for an Rx that was never billed.</summary>
        public static DataTable MedSyncProcessUnbilledRx(string RxID, string RefillRem, string ShortFillQty, string ShortFillDays, string DueDate, string Barcode,
            string UniqueKey, string UserID, string TechName, int IsRefill, string Status, int IsPartial, DateTime FillDate, string RPHID)
        {
            return MedSync("MedSyncProcessUnbilledRx", RxID, RefillRem, ShortFillQty, ShortFillDays, DueDate, Barcode, UniqueKey, UserID, TechName, IsRefill, Status, IsPartial, FillDate, RPHID);
        }

        /// <summary>As MedSyncProcess, for an Rx on hold.</summary>
        public static DataTable MedSyncProcessHoldRx(string RxID, string RefillRem, string ShortFillQty, string ShortFillDays, string DueDate, string Barcode,
            string UniqueKey, string UserID, string TechName, int IsRefill, string Status, int IsPartial, DateTime FillDate, string RPHID)
        {
            return MedSync("MedSyncProcessHoldRx", RxID, RefillRem, ShortFillQty, ShortFillDays, DueDate, Barcode, UniqueKey, UserID, TechName, IsRefill, Status, IsPartial, FillDate, RPHID);
        }

        private static DataTable MedSync(string spName, string RxID, string RefillRem, string ShortFillQty, string ShortFillDays, string DueDate, string Barcode,
            string UniqueKey, string UserID, string TechName, int IsRefill, string Status, int IsPartial, DateTime FillDate, string RPHID)
        {
            return GetData(spName, "@RxID", RxID, "@RefillRem", RefillRem, "@ShortFillQty", ShortFillQty, "@ShortFillDays", ShortFillDays, "@DueDate", DueDate,
                "@Barcode", Barcode, "@UniqueKey", UniqueKey, "@UserID", UserID, "@TechName", TechName, "@IsRefill", IsRefill, "@Status", Status,
                "@IsPartial", IsPartial, "@FillDate", FillDate, "@RPHID", RPHID);
        }

        /// <summary>The patient's allergies the drug touches (table 0: PLURAL_NAME, DISPLAY_NAME).</summary>
        public static DataSet GetDrugAllergies(string Type, string PatientID, string DrugID, string Severity)
        {
            return Run(SpCommand("GetDrugAllergies", new object[] { "@Type", Type, "@PatientID", PatientID, "@DrugID", DrugID, "@Severity", Severity }), "");
        }

        /// <summary>The interactions of the drug with the patient's other drugs and allergies.</summary>
        public static DataSet GetDrugAllergiesInteraction(string Type, string PatientID, string DrugID, string Severity)
        {
            return Run(SpCommand("GetDrugAllergiesInteraction", new object[] { "@Type", Type, "@PatientID", PatientID, "@DrugID", DrugID, "@Severity", Severity }), "");
        }

        // The generic lookup procedure (RXP_GetData) that the EzMar classes call with a function
        // name and up to three arguments.
        public string Procedure;
        public string Function;
        public object argument1;
        public object argument2;
        public object argument3;

        public DataSet ProcessValue0()
        {
            return Run(SpCommand(Procedure, new object[] { "@func", Function }), "");
        }

        public DataSet ProcessValue1()
        {
            return Run(SpCommand(Procedure, new object[] { "@func", Function, "@argument1", argument1 }), "");
        }

        public DataSet ProcessValue3()
        {
            return Run(SpCommand(Procedure, new object[] { "@func", Function, "@argument1", argument1, "@argument2", argument2, "@argument3", argument3 }), "");
        }

        /// <summary>Records a claim transmission before it is sent; returns the new row's id.</summary>
        public string RXP_Insert_ClaimTranmission(string ActiveTransmission, int IsCOB, string TransactionType, string PatientID, string PlanID, string RxID,
            string NoOfRx, string RxIDs, string Request, string FullRequest, string Response, string PatientName, string UserID, string RPHID)
        {
            DataTable dt = GetData("RXP_Insert_ClaimTranmission", "@ActiveTransmission", ActiveTransmission, "@IsCOB", IsCOB, "@TransactionType", TransactionType,
                "@PatientID", PatientID, "@PlanID", PlanID, "@RxID", RxID, "@NoOfRx", NoOfRx, "@RxIDs", RxIDs, "@Request", Request, "@FullRequest", FullRequest,
                "@Response", Response, "@PatientName", PatientName, "@UserID", UserID, "@RPHID", RPHID);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>Records an eligibility request before it is sent; returns the new row's id.</summary>
        public string RXP_Insert_EligibilityTranmission(int IsCOB, string TransactionType, string PatientID, string PlanID, string RxID, string NoOfRx,
            string RxIDs, string SingleRequest, string Request, string Response, string PatientName, string UserID, string RPHID)
        {
            DataTable dt = GetData("RXP_Insert_EligibilityTranmission", "@IsCOB", IsCOB, "@TransactionType", TransactionType, "@PatientID", PatientID,
                "@PlanID", PlanID, "@RxID", RxID, "@NoOfRx", NoOfRx, "@RxIDs", RxIDs, "@SingleRequest", SingleRequest, "@Request", Request,
                "@Response", Response, "@PatientName", PatientName, "@UserID", UserID, "@RPHID", RPHID);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        // A delivery status change: the delivery screens fill these and hand the object back.
        public string Patientid;
        public string RxNo;
        public string IsPayMade;
        public string userID;
        public string PaymentAmt;
        public string Paymode;
        public string PaymentMode;
        public string Status;
        public DateTime DeliveryDate;
        public string DeliveredBy;

        /// <summary>Sets an Rx's delivery status (3 pending, 4 delivered, 5 other) with its payment.</summary>
        public void AddUnDeliveryStatus(DB d, string UserID, string RPHID)
        {
            GetData("AddUnDeliveryStatus", "@PatientID", d.Patientid, "@RxNo", d.RxNo, "@IsPayMade", d.IsPayMade, "@UserID", d.userID ?? UserID,
                "@PaymentAmt", d.PaymentAmt, "@Paymode", d.Paymode, "@PaymentMode", d.PaymentMode, "@Status", d.Status, "@DeliveryDate", d.DeliveryDate,
                "@DeliveredBy", d.DeliveredBy, "@RPHID", RPHID);
        }

        /// <summary>Marks the patient's Rxs out for delivery.</summary>
        public void UpdateDeliveryStatus(DB d, string UserID, string RPHID)
        {
            GetData("UpdateDeliveryStatus", "@PatientID", d.Patientid, "@UserID", UserID, "@RPHID", RPHID);
        }

        /// <summary>Adds a delivery record of an Rx by the chosen driver.</summary>
        public void AddDeliveryStatus(DB d, string UserID, string RPHID)
        {
            GetData("AddDeliveryStatus", "@PatientID", d.Patientid, "@RxNo", d.RxNo, "@DeliveredBy", d.DeliveredBy, "@UserID", UserID, "@RPHID", RPHID);
        }
    }
}

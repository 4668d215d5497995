using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace GARLADOR.BLL
{
    /// <summary>
    /// The business classes' way to their stored procedures through DB: each is called by name
    /// with "@name", value pairs; a save hands on the object's properties and reads @ErrorCode.
    /// </summary>
    internal static class Sp
    {
        /// <summary>The rows of a stored procedure; with no pairs it is run by name alone.</summary>
        public static DataTable Table(string name, params object[] nameValues)
        {
            return nameValues.Length == 0 ? DB.GetDataBySPName(name) : DB.GetData(name, nameValues);
        }

        /// <summary>A record id the screens hand over as text; 0 (no row) when it is none.</summary>
        public static long Id(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? value : 0;
        }

        /// <summary>Rows of SQL text whose values come as "@name", value pairs.</summary>
        public static DataTable Query(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            return DB.GetData(cmd);
        }

        /// <summary>Every result set of the procedure.</summary>
        public static DataSet Set(string name, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(name);
            cmd.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            return DB.GetDataSet(cmd);
        }

        /// <summary>The first field of the procedure's first row, "" when there is none.</summary>
        public static string Value(string name, params object[] nameValues)
        {
            DataTable dt = Table(name, nameValues);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Runs a save procedure with every public property of the object as "@Property" and the
        /// given pairs (a pair takes the place of the property of its name); returns its @ErrorCode output (the name of the Result, "Success" when the row was saved).
        /// </summary>
        public static string Save(string name, object values, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(name);
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (PropertyInfo p in values.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsValue(p) || Array.Exists(nameValues, n => string.Equals(n as string, "@" + p.Name, StringComparison.OrdinalIgnoreCase)))
                    continue;
                cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(values, null) ?? DBNull.Value);
            }
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue(nameValues[i].ToString(), nameValues[i + 1] ?? DBNull.Value);
            cmd.Parameters.Add("@ErrorCode", SqlDbType.VarChar, 500).Direction = ParameterDirection.Output;
            return DB.Process(cmd);
        }

        /// <summary>Inserts a row whose columns are the object's set (not null) value properties but its RecordID.</summary>
        public static void Insert(string table, object values)
        {
            SqlCommand cmd = new SqlCommand();
            string columns = "", names = "";
            foreach (PropertyInfo p in values.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object v = IsValue(p) ? p.GetValue(values, null) : null;
                if (v == null || p.Name.ToLower() == "recordid")
                    continue;
                columns += (columns == "" ? "" : ", ") + p.Name;
                names += (names == "" ? "@" : ", @") + p.Name;
                cmd.Parameters.AddWithValue("@" + p.Name, v);
            }
            cmd.CommandText = "insert into " + table + " (" + columns + ") values (" + names + ")";
            DB.GetData(cmd);
        }

        // Text, numbers and dates go to the database; lists and child objects do not.
        private static bool IsValue(PropertyInfo p)
        {
            Type t = p.PropertyType;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
        }
    }
}

// Stands in for SQL Server: an ADO.NET provider (factory, connection, command, data adapter) that
// the program's App.config names for its DSN. Commands are rewritten by TSql and run by Npgsql on
// PostgreSQL; stored-procedure commands call the PostgreSQL function of that name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    /// <summary>
    /// Fills as DbDataAdapter does, then spells each column's name as the command text, or else the
    /// schema of the tables it names, or else the schema anywhere spells it: PostgreSQL folds names
    /// to lower case where SQL Server keeps them, and Mono's DataGridView finds a column by its name
    /// case-sensitively. A procedure whose function returns a table (or cursors) keeps the names it declares, as
    /// SQL Server keeps a procedure's aliases.
    /// </summary>
    public class StandInDataAdapter : DbDataAdapter
    {
        private static ILookup<string, string> schemaSpelling;
        private static readonly Dictionary<string, bool> declaresTable = new Dictionary<string, bool>();

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            int rows = base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
            if (schemaSpelling == null)
            {
                List<KeyValuePair<string, string>> read = new List<KeyValuePair<string, string>>();
                using (NpgsqlCommand cmd = new NpgsqlCommand("select tbl, name from standin_spelling where to_regclass('standin_spelling') is not null", ((StandInConnection)command.Connection).Inner))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read()) read.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                schemaSpelling = read.ToLookup(p => p.Key, p => p.Value);
            }
            string text = command.CommandText ?? "";
            Match procedure = Regex.Match(text, command.CommandType == CommandType.StoredProcedure ? @"^\s*(?:\[?dbo\]?\.)?\[?(\w+)" : @"(?i)^\s*exec(?:ute)?\s+(?:\[?dbo\]?\.)?\[?(\w+)");
            if (procedure.Success)
            {
                string name = procedure.Groups[1].Value.ToLowerInvariant();
                if (!declaresTable.ContainsKey(name))
                    using (NpgsqlCommand cmd = new NpgsqlCommand("select exists (select 1 from pg_proc where proname = @name and ('t' = any(proargmodes) or prorettype = 'refcursor'::regtype))", ((StandInConnection)command.Connection).Inner))
                    {
                        cmd.Parameters.AddWithValue("name", name);
                        declaresTable[name] = (bool)cmd.ExecuteScalar();
                    }
                if (declaresTable[name]) return rows;
            }
            IEnumerable<string> names = Regex.Matches(text, @"[A-Za-z_][A-Za-z0-9_#]*").Cast<Match>().Select(m => m.Value)
                .Concat(Regex.Matches(text, @"'((?:[^']|'')*)'|\[([^\]]+)\]").Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value))
                .Concat(Regex.Matches(text, @"(?i)\b(?:from|join|into|update)\s+(?:\[?dbo\]?\.)?\[?(\w+)").Cast<Match>().SelectMany(m => schemaSpelling[m.Groups[1].Value.ToLowerInvariant()]))
                .Concat(schemaSpelling[""]);
            Dictionary<string, string> spelling = new Dictionary<string, string>();
            foreach (string name in names.Where(n => n != n.ToLowerInvariant()))
                if (!spelling.ContainsKey(name.ToLowerInvariant())) spelling[name.ToLowerInvariant()] = name;
            string spelled;
            foreach (DataColumn c in dataSet.Tables.Cast<DataTable>().SelectMany(t => t.Columns.Cast<DataColumn>()))
                if (spelling.TryGetValue(c.ColumnName, out spelled)) c.ColumnName = spelled;
            return rows;
        }
    }

    public class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public StandInConnection() { }
        public StandInConnection(string connectionString) { ConnectionString = connectionString; }

        /// <summary>The environment's STANDIN_PORT, when set, takes the place of the string's port (a test run's own server).</summary>
        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set
            {
                string port = Environment.GetEnvironmentVariable("STANDIN_PORT");
                Inner.ConnectionString = string.IsNullOrEmpty(port) ? value : new NpgsqlConnectionStringBuilder(value) { Port = int.Parse(port) }.ConnectionString;
            }
        }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }

        /// <summary>
        /// Runs each T-SQL file through the stand-in when the database holds no tables yet; true
        /// when it ran them.
        /// </summary>
        public static bool LoadWhenEmpty(string connectionString, params string[] files)
        {
            using (StandInConnection con = new StandInConnection(connectionString))
            {
                con.Open();
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = "select count(*) from information_schema.tables where table_schema = 'public'";
                if (System.Convert.ToInt64(cmd.ExecuteScalar()) > 0) return false;
                foreach (string file in files)
                {
                    cmd.CommandText = File.ReadAllText(file);
                    cmd.ExecuteNonQuery();
                }
                // The names as the schema spells them, by table ("" for anywhere), for StandInDataAdapter.
                cmd.CommandText = "create table standin_spelling (tbl text, name text)";
                cmd.ExecuteNonQuery();
                string schema = string.Join("\n", files.Select(File.ReadAllText));
                IEnumerable<KeyValuePair<string, string>> spellings = Regex.Matches(schema, @"(?is)create\s+table\s+\[?(\w+)\]?\s*\((.*?)\);").Cast<Match>()
                    .SelectMany(m => Names(m.Groups[2].Value).Select(n => new KeyValuePair<string, string>(m.Groups[1].Value.ToLowerInvariant(), n)))
                    .Concat(Names(schema).Select(n => new KeyValuePair<string, string>("", n)));
                foreach (KeyValuePair<string, string> p in spellings)
                {
                    cmd.CommandText = "insert into standin_spelling values ('" + p.Key + "', '" + p.Value + "')";
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
        }

        private static IEnumerable<string> Names(string text)
        {
            return Regex.Matches(text, @"\b[A-Za-z_][A-Za-z0-9_]*\b").Cast<Match>().Select(m => m.Value)
                .Where(n => n != n.ToLowerInvariant()).GroupBy(n => n.ToLowerInvariant()).Select(g => g.First());
        }
    }

    public class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand holder = new NpgsqlCommand();
        private StandInConnection connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (StandInConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return holder.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new NpgsqlParameter(); }

        private static string Name(DbParameter p)
        {
            return p.ParameterName.Trim().TrimStart('@', ':').ToLowerInvariant();
        }

        // Parameters that hand a procedure T-SQL to run in its query (a where clause, an order by): rewritten as command text is.
        private static readonly HashSet<string> SqlParameters = new HashSet<string> { "condition", "dynamicquery", "filteringcondition", "filter", "sortby", "amountquery" };

        /// <summary>
        /// The Npgsql command: the rewritten text (a stored procedure becomes "select * from name(p => @p, ...)")
        /// and the input values sent untyped, as text, so PostgreSQL converts them where they are used
        /// as SQL Server would.
        /// </summary>
        private NpgsqlCommand Build()
        {
            List<NpgsqlParameter> inputs = holder.Parameters.Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput).ToList();
            string text = CommandType == CommandType.StoredProcedure
                ? "select * from " + Regex.Replace(CommandText.Trim(), @"^(\[?dbo\]?\.)|[\[\]]", "", RegexOptions.IgnoreCase) + "(" + string.Join(", ", inputs.Select(p => "\"" + Name(p) + "\" => @" + Name(p))) + ")"
                : TSql.Rewrite(CommandText);
            NpgsqlCommand cmd = new NpgsqlCommand(text, connection.Inner, DbTransaction as NpgsqlTransaction) { CommandTimeout = CommandTimeout };
            foreach (NpgsqlParameter p in inputs)
            {
                object value = p.Value ?? DBNull.Value;
                if (value is byte[]) cmd.Parameters.Add(new NpgsqlParameter(Name(p), NpgsqlDbType.Bytea) { Value = value });
                else if (CommandType == CommandType.StoredProcedure && value is string && SqlParameters.Contains(Name(p)))
                    cmd.Parameters.Add(new NpgsqlParameter(Name(p), NpgsqlDbType.Unknown) { Value = TSql.Rewrite("select 1 " + value).Substring("select 1 ".Length) });
                // '' goes as text: compared with a number or date it is 0 or 1900-01-01, as SQL Server converts it.
                else cmd.Parameters.Add(new NpgsqlParameter(Name(p), "".Equals(value) ? NpgsqlDbType.Text : NpgsqlDbType.Unknown) { Value = value is DBNull ? value : Text(value) });
            }
            return cmd;
        }

        private static string Text(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? "1" : "0";
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Runs the command. A stored procedure's results (or an exec's) are read whole, in a transaction of its own when none is open:
        /// a procedure that returns several result sets (as SQL Server's can) returns their cursors (setof refcursor),
        /// and each cursor is fetched as one result. Output parameters take the first row's values of the columns of
        /// their names.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            NpgsqlCommand cmd = Build();
            bool procedure = CommandType == CommandType.StoredProcedure || Regex.IsMatch(CommandText ?? "", @"^\s*exec(ute)?\s", RegexOptions.IgnoreCase);
            if (!procedure && holder.Parameters.All(p => p.Direction == ParameterDirection.Input)) return cmd.ExecuteReader(behavior);
            NpgsqlTransaction own = procedure && cmd.Transaction == null ? connection.Inner.BeginTransaction() : null;
            List<DataTable> tables = new List<DataTable>();
            try
            {
                List<string> cursors = new List<string>();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    bool more = true;
                    while (more && !reader.IsClosed)
                    {
                        if (reader.FieldCount == 1 && reader.GetDataTypeName(0) == "refcursor")
                        {
                            while (reader.Read()) cursors.Add(reader.GetString(0));
                            more = reader.NextResult();
                            continue;
                        }
                        DataTable table = new DataTable();
                        table.Load(reader);
                        tables.Add(table);
                    }
                }
                foreach (string cursor in cursors)
                {
                    using (NpgsqlCommand fetch = new NpgsqlCommand("fetch all from \"" + cursor.Replace("\"", "\"\"") + "\"", connection.Inner, own ?? cmd.Transaction))
                    using (NpgsqlDataReader reader = fetch.ExecuteReader())
                    {
                        DataTable table = new DataTable();
                        table.Load(reader);
                        tables.Add(table);
                    }
                }
                if (own != null) own.Commit();
            }
            catch
            {
                if (own != null) own.Rollback();
                throw;
            }
            foreach (NpgsqlParameter p in holder.Parameters.Where(p => p.Direction != ParameterDirection.Input))
            {
                DataTable first = tables.FirstOrDefault();
                p.Value = first != null && first.Rows.Count > 0 && first.Columns.Contains(Name(p)) ? first.Rows[0][Name(p)] : (p.Direction == ParameterDirection.ReturnValue ? (object)0 : DBNull.Value);
            }
            return new DataTableReader(tables.Count > 0 ? tables.ToArray() : new[] { new DataTable() });
        }

        public override int ExecuteNonQuery()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                while (reader.NextResult()) { }
                return reader.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }
    }
}

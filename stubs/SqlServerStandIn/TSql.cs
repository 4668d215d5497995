// Stands in for SQL Server: rewrites the T-SQL syntax PostgreSQL lacks (TOP n, [names], 'aliases', Rx#,
// exec name @p=..., a procedure name as the first word, dbo., delete without from, convert(type, x, style),
// dateadd(dd, ...), '' compared, T-SQL types in CREATE/ALTER TABLE) so the text runs on PostgreSQL with compat.sql.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        private enum Kind { Space, Word, Name, Text, Number, Symbol }

        private class Token
        {
            public Kind Kind;
            public string Value;
            public Token(Kind kind, string value) { Kind = kind; Value = value; }
            public bool Is(string word) { return Kind == Kind.Word && string.Equals(Value, word, StringComparison.OrdinalIgnoreCase); }
            public override string ToString() { return Value; }
        }

        private static readonly Regex Lexer = new Regex(
            @"(?<Space>\s+|--[^\n]*|/\*.*?\*/)|(?<Text>[Nn]?'(?:[^']|'')*')|(?<Name>\[[^\]]*\]|""[^""]*"")|(?<Number>\d+(?:\.\d+)?)" +
            @"|(?<Word>@@?\w+|#?[A-Za-z_][\w#$]*)|(?<Symbol>::|<=|>=|<>|!=|=>|.)", RegexOptions.Singleline);

        // Words after which a string is a value, not a column alias.
        private static readonly HashSet<string> ValueWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "then", "else", "when", "like", "in", "and", "or", "not", "by", "values", "set", "return", "print", "is", "exists",
            "between", "on", "where", "having", "from", "case", "union", "all", "distinct", "escape", "with", "into", "top", "exec", "execute", "default"
        };

        // First words of statements that are not a bare procedure call.
        private static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "insert", "update", "delete", "with", "create", "alter", "drop", "declare", "set", "if", "begin", "truncate", "exec", "execute",
            "merge", "grant", "commit", "rollback", "values", "do", "call", "show"
        };

        // Column names PostgreSQL takes as a label only after AS.
        private static readonly HashSet<string> DateWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "year", "month", "day", "hour", "minute", "second" };

        /// <summary>
        /// Some of these mappings widen the T-SQL type. tinyint becomes smallint, which also takes
        /// negative values and values above 255. datetime and smalldatetime become timestamp, which
        /// keeps microseconds where SQL Server rounds to about 3 ms or to the minute. bit becomes
        /// smallint, so a bit column reads back as a number rather than the bool SQL Server's
        /// client gives.
        /// </summary>
        private static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "nvarchar", "varchar" }, { "nchar", "char" }, { "ntext", "text" }, { "bit", "smallint" }, { "tinyint", "smallint" },
            { "money", "numeric(19,4)" }, { "smallmoney", "numeric(10,4)" }, { "datetime", "timestamp" }, { "smalldatetime", "timestamp" },
            { "datetime2", "timestamp" }, { "uniqueidentifier", "uuid" }, { "image", "bytea" }, { "varbinary", "bytea" }, { "float", "float8" }
        };

        /// <summary>The T-SQL text as PostgreSQL takes it.</summary>
        public static string Rewrite(string sql)
        {
            // Table hints such as with (nolock) are dropped, so these reads see only committed
            // rows, where SQL Server would read uncommitted ones.
            sql = Regex.Replace(sql ?? "", @"(\bwith\s*)?\(\s*nolock\s*\)", " ", RegexOptions.IgnoreCase);
            List<Token> tokens = Lexer.Matches(sql).Cast<Match>().Select(m => new Token(
                (Kind)Enum.Parse(typeof(Kind), new[] { "Space", "Text", "Name", "Number", "Word", "Symbol" }.First(g => m.Groups[g].Success)), m.Value)).ToList();
            foreach (Token t in tokens)
            {
                // Bracketed names are lower-cased inside double quotes, so [OrderNo] gives
                // "orderno", and a result column named that way comes back lower-case where SQL
                // Server keeps the spelling given.
                if (t.Kind == Kind.Text && (t.Value[0] == 'N' || t.Value[0] == 'n')) t.Value = t.Value.Substring(1);
                else if (t.Kind == Kind.Name && t.Value[0] == '[') t.Value = "\"" + t.Value.Substring(1, t.Value.Length - 2).ToLowerInvariant() + "\"";
                else if (t.Is("@@identity")) t.Value = "lastval()";
                else if (t.Kind == Kind.Word && t.Value.IndexOf('#', 1) > 0) t.Value = "\"" + t.Value.ToLowerInvariant() + "\"";
                else if (t.Kind == Kind.Space && (t.Value.StartsWith("--") || t.Value.StartsWith("/*"))) t.Value = " ";
            }
            RemoveDbo(tokens);
            Statements(tokens);
            return string.Concat(tokens);
        }

        private static int Next(List<Token> t, int i)
        {
            for (i++; i < t.Count && t[i].Kind == Kind.Space; i++) { }
            return i;
        }

        private static int Previous(List<Token> t, int i)
        {
            for (i--; i >= 0 && t[i].Kind == Kind.Space; i--) { }
            return i;
        }

        private static bool IsSymbol(List<Token> t, int i, string s)
        {
            return i >= 0 && i < t.Count && t[i].Kind == Kind.Symbol && t[i].Value == s;
        }

        /// <summary>The index of the parenthesis closing the one at i.</summary>
        private static int Close(List<Token> t, int i)
        {
            for (int depth = 0; i < t.Count; i++)
            {
                if (IsSymbol(t, i, "(")) depth++;
                else if (IsSymbol(t, i, ")") && --depth == 0) return i;
            }
            return t.Count - 1;
        }

        private static void RemoveDbo(List<Token> t)
        {
            for (int i = 0; i < t.Count - 1; i++)
            {
                if ((t[i].Is("dbo") || t[i].Value == "\"dbo\"") && IsSymbol(t, i + 1, ".")) t.RemoveRange(i, 2);
            }
        }

        private static void Statements(List<Token> t)
        {
            int first = Next(t, -1);
            if (first < t.Count && t[first].Kind == Kind.Word && !StatementWords.Contains(t[first].Value) && !t[first].Value.StartsWith("@")
                && !IsSymbol(t, Next(t, first), "(") && !IsSymbol(t, Next(t, first), "."))
                Exec(t, first, first);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("exec") || t[i].Is("execute")) Exec(t, i, Next(t, i));
            }
            bool ddl = false;
            Stack<string> limits = new Stack<string>();
            for (int i = 0; i < t.Count; i++)
            {
                // A quoted alias after a column, as in select Amount 'Total', likewise becomes the
                // lower-cased name "total", unlike SQL Server, which returns the alias as written.
                Token k = t[i];
                int prev = Previous(t, i);
                if (k.Is("create") || k.Is("alter")) ddl = true;
                else if (IsSymbol(t, i, ";")) ddl = false;
                if (IsSymbol(t, i, "(")) limits.Push(null);
                else if (IsSymbol(t, i, ")") || IsSymbol(t, i, ";") || k.Is("union") || k.Is("except") || k.Is("intersect"))
                {
                    string limit = limits.Count > 0 ? limits.Peek() : null;
                    if (limit != null)
                    {
                        t.Insert(i, new Token(Kind.Space, " limit " + limit + " "));
                        i++;
                    }
                    if (limits.Count > 0) limits.Pop();
                    if (!IsSymbol(t, i, ")")) limits.Push(null);
                }
                else if (k.Is("top") && prev >= 0 && (t[prev].Is("select") || t[prev].Is("distinct")))
                {
                    int n = Next(t, i), end = n;
                    if (IsSymbol(t, n, "(")) { end = Close(t, n); }
                    string count = string.Concat(t.GetRange(n, end - n + 1));
                    t.RemoveRange(i, end - i + 1);
                    if (limits.Count == 0) limits.Push(null);
                    limits.Pop();
                    limits.Push(count);
                    i--;
                }
                else if (k.Kind == Kind.Text && prev >= 0 && (t[prev].Is("as") || t[prev].Is("end") || t[prev].Kind == Kind.Text
                    || t[prev].Kind == Kind.Name || t[prev].Kind == Kind.Number || IsSymbol(t, prev, ")") || t[prev].Kind == Kind.Word && !ValueWords.Contains(t[prev].Value) && !t[prev].Value.StartsWith("@")))
                    k.Value = "\"" + k.Value.Substring(1, k.Value.Length - 2).Replace("''", "'").ToLowerInvariant() + "\"";
                // '' compared with a number or date is 0 or 1900-01-01 in T-SQL: as text it meets compat.sql's operators.
                else if (k.Value == "''" && (IsSymbol(t, prev, "=") || IsSymbol(t, prev, "<>") || IsSymbol(t, prev, "!="))) k.Value = "''::text";
                else if ((k.Is("convert") || k.Is("cast")) && IsSymbol(t, Next(t, i), "(")) Convert(t, i);
                else if ((k.Is("dateadd") || k.Is("datediff") || k.Is("datepart") || k.Is("datename")) && IsSymbol(t, Next(t, i), "("))
                {
                    int part = Next(t, Next(t, i));
                    if (t[part].Kind == Kind.Word) t[part] = new Token(Kind.Text, "'" + t[part].Value.ToLowerInvariant() + "'");
                }
                else if (k.Is("delete") && Next(t, i) < t.Count && t[Next(t, i)].Kind != Kind.Symbol && !t[Next(t, i)].Is("from")) k.Value = "delete from";
                else if (DateWords.Contains(k.Value) && k.Kind == Kind.Word && !IsSymbol(t, Next(t, i), "(")) k.Value = "\"" + k.Value.ToLowerInvariant() + "\"";
                else if (ddl) Ddl(t, i);
            }
            string last = limits.Count > 0 ? limits.Peek() : null;
            if (last != null) t.Add(new Token(Kind.Space, " limit " + last));
        }

        /// <summary>convert(type, x[, style]) and cast(x as type) with T-SQL type names.</summary>
        private static void Convert(List<Token> t, int i)
        {
            int open = Next(t, i), close = Close(t, open);
            if (t[i].Is("cast"))
            {
                for (int j = open; j < close; j++)
                {
                    if (t[j].Is("as")) { MapType(t, Next(t, j)); break; }
                    if (IsSymbol(t, j, "(") && j != open) j = Close(t, j);
                }
                return;
            }
            int typeStart = Next(t, open), comma = typeStart;
            while (comma < close && !IsSymbol(t, comma, ",")) comma = IsSymbol(t, comma, "(") ? Close(t, comma) + 1 : comma + 1;
            int style = comma + 1;
            while (style < close && !IsSymbol(t, style, ",")) style = IsSymbol(t, style, "(") ? Close(t, style) + 1 : style + 1;
            bool text = Regex.IsMatch(t[typeStart].Value, "^n?(var)?char$", RegexOptions.IgnoreCase);
            List<Token> value = t.GetRange(comma + 1, style - comma - 1);
            List<Token> result = new List<Token>();
            if (t[typeStart].Is("bit"))
            {
                // A bit comes back as a bool (a check box), as from SQL Server.
                result.Add(new Token(Kind.Word, "tsql_bit"));
                result.Add(new Token(Kind.Symbol, "("));
                result.AddRange(value);
                result.Add(new Token(Kind.Symbol, ")"));
            }
            else if (style < close && text)
            {
                result.Add(new Token(Kind.Word, "convert_style"));
                result.Add(new Token(Kind.Symbol, "("));
                result.AddRange(t.GetRange(comma + 1, close - comma - 1));
                result.Add(new Token(Kind.Symbol, ")"));
            }
            else
            {
                List<Token> type = t.GetRange(typeStart, comma - typeStart);
                result.Add(new Token(Kind.Word, "cast"));
                result.Add(new Token(Kind.Symbol, "("));
                result.AddRange(value);
                result.Add(new Token(Kind.Word, " as "));
                result.AddRange(type);
                result.Add(new Token(Kind.Symbol, ")"));
                MapType(result, result.Count - type.Count - 1);
            }
            t.RemoveRange(i, close - i + 1);
            t.InsertRange(i, result);
        }

        /// <summary>A T-SQL type name at i (with its length) as PostgreSQL names it.</summary>
        private static void MapType(List<Token> t, int i)
        {
            if (i >= t.Count || t[i].Kind != Kind.Word) return;
            int open = Next(t, i);
            if (IsSymbol(t, open, "(") && Next(t, open) < t.Count && t[Next(t, open)].Is("max") || t[i].Is("varbinary") && IsSymbol(t, open, "("))
            {
                // Every varbinary becomes bytea and every other (max) type becomes text, so no
                // length limit is checked, where SQL Server rejects a longer value for
                // varbinary(n).
                t.RemoveRange(i + 1, Close(t, open) - i);
                t[i].Value = t[i].Is("varbinary") ? "bytea" : "text";
            }
            else if (Types.ContainsKey(t[i].Value)) t[i].Value = Types[t[i].Value];
        }

        private static void Ddl(List<Token> t, int i)
        {
            if (t[i].Is("identity"))
            {
                int open = Next(t, i);
                if (IsSymbol(t, open, "(")) t.RemoveRange(i + 1, Close(t, open) - i);
                // The seed and increment are dropped, so the column counts from 1 by 1. Being "by
                // default", it also takes explicitly inserted values, which SQL Server refuses
                // unless identity_insert is on.
                t[i].Value = "generated by default as identity";
            }
            else if (t[i].Is("clustered") || t[i].Is("nonclustered")) t[i].Value = "";
            else if (t[i].Kind == Kind.Word && Previous(t, i) >= 0 && t[Previous(t, i)].Kind != Kind.Symbol) MapType(t, i);
        }

        /// <summary>exec name @p = v, ... (or a procedure name as the first word) as a call of the PostgreSQL function.</summary>
        private static void Exec(List<Token> t, int exec, int name)
        {
            int end = name + 1;
            while (end < t.Count && !IsSymbol(t, end, ";")) end++;
            StringBuilder call = new StringBuilder("select * from " + t[name].Value + "(");
            for (int j = name + 1; j < end; j++)
            {
                if (t[j].Kind == Kind.Word && t[j].Value.StartsWith("@") && IsSymbol(t, Next(t, j), "="))
                {
                    call.Append("\"" + t[j].Value.Substring(1).ToLowerInvariant() + "\" => ");
                    j = Next(t, j);
                }
                else call.Append(t[j].Value);
            }
            t.RemoveRange(exec, end - exec);
            t.InsertRange(exec, new[] { new Token(Kind.Word, call.Append(")").ToString()) });
        }
    }
}

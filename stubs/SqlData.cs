// Stand-in for the data library (xx) and SQL Server: the T-SQL that the forms build is turned into
// SQLite with the few rules these files need and run on the file named by OBMENEX_DB.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace xx.SqlData
{
    public static class x
    {
        static readonly object initLock = new object();
        static string initialized;

        static string DbPath
        {
            get
            {
                var p = Environment.GetEnvironmentVariable("OBMENEX_DB");
                return Path.GetFullPath(string.IsNullOrEmpty(p) ? "obmenex.db" : p);
            }
        }

        static SqliteConnection Open()
        {
            var path = DbPath;
            lock (initLock)
            {
                if (initialized != path)
                {
                    SqlFunctions.Register();
                    if (!File.Exists(path))
                    {
                        var dir = AppDomain.CurrentDomain.BaseDirectory;
                        using (var c = new SqliteConnection("Data Source=" + path))
                        using (var cmd = c.CreateCommand())
                        {
                            c.Open();
                            cmd.CommandText = File.ReadAllText(Path.Combine(dir, "schema.sql")) + ";\n" + File.ReadAllText(Path.Combine(dir, "seed.sql"));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    initialized = path;
                }
            }
            var con = new SqliteConnection("Data Source=" + path);
            con.Open();
            return con;
        }

        /// <summary>The result sets of the batch; throws when the batch fails.</summary>
        public static DataSet getds(string sql)
        {
            return getds(sql, new object[0]);
        }

        /// <summary>As getds(sql), with values bound to @p0, @p1, … in the SQL.</summary>
        public static DataSet getds(string sql, params object[] values)
        {
            var exec = Regex.Match(sql, @"^\s*EXEC\s+(\w+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (exec.Success)
            {
                // Only quoted literals are taken as arguments here, unlike SQL Server, where EXEC
                // also takes numbers, variables and named parameters; anything unquoted is dropped
                // and the later arguments shift position.
                var args = Regex.Matches(exec.Groups[2].Value, "'((?:[^']|'')*)'").Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToArray();
                return Procedures.Run(exec.Groups[1].Value, args);
            }
            using (var con = Open())
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = TSql.ToSqlite(sql);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i] ?? DBNull.Value));
                var ds = new DataSet();
                using (var reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0) ds.Tables.Add(ReadTable(reader, "Table" + (ds.Tables.Count == 0 ? "" : ds.Tables.Count.ToString())));
                    } while (reader.NextResult());
                }
                return ds;
            }
        }

        /// <summary>The first cell of the first result as text ("" when none), or the error's message.</summary>
        public static string getstring(string sql)
        {
            return getstring(sql, new object[0]);
        }

        public static string getstring(string sql, params object[] values)
        {
            try
            {
                var ds = getds(sql, values);
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "";
                return Convert.ToString(ds.Tables[0].Rows[0][0]);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        static Type DeclaredType(string name)
        {
            switch ((name ?? "").ToUpperInvariant())
            {
                case "INTEGER": case "INT": return typeof(long);
                case "REAL": return typeof(double);
                case "DATETIME": return typeof(DateTime);
                case "TEXT": return typeof(string);
                default: return null;
            }
        }

        // Columns take their declared type; an expression column takes the type of its values.
        static DataTable ReadTable(SqliteDataReader reader, string name)
        {
            var dt = new DataTable(name);
            int n = reader.FieldCount;
            var types = new Type[n];
            for (int i = 0; i < n; i++) types[i] = DeclaredType(reader.GetDataTypeName(i));
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var values = new object[n];
                for (int i = 0; i < n; i++)
                {
                    object v = reader.IsDBNull(i) ? null : types[i] == typeof(DateTime) ? (object)DateTime.Parse(reader.GetString(i), CultureInfo.InvariantCulture) : reader.GetValue(i);
                    values[i] = v;
                    if (v != null && types[i] == null) types[i] = v.GetType();
                    else if (v is double && types[i] == typeof(long)) types[i] = typeof(double);
                }
                rows.Add(values);
            }
            for (int i = 0; i < n; i++)
            {
                var column = reader.GetName(i);
                while (dt.Columns.Contains(column)) column += "1";
                dt.Columns.Add(column, types[i] ?? typeof(string));
            }
            foreach (var values in rows)
                dt.Rows.Add(values.Select((v, i) => v == null ? DBNull.Value : Convert.ChangeType(v, dt.Columns[i].DataType, CultureInfo.InvariantCulture)).ToArray());
            return dt;
        }
    }

    /// <summary>The rules that turn this module's T-SQL into SQLite.</summary>
    public static class TSql
    {
        public static string ToSqlite(string sql)
        {
            // String literals are set aside so that no rule touches their text.
            var literals = new List<string>();
            var s = Regex.Replace(sql, "'(?:[^']|'')*'", m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
            s = Regex.Replace(s, @"\s*WITH\s*\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            // A statement starts on its own line; SQLite needs the separator.
            s = Regex.Replace(s, @"^(\s*)(SELECT|DROP|DELETE|UPDATE|INSERT|CREATE)\b", ";$1$2", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            s = Regex.Replace(s, @"\bSELECT\b((?:(?!\bSELECT\b|;).)*?)\bINTO\s+(#?)(\w+)\s+FROM\b",
                m => (m.Groups[2].Value == "#" ? "CREATE TEMP TABLE " : "CREATE TABLE ") + m.Groups[3].Value + " AS SELECT" + m.Groups[1].Value + " FROM",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            s = Regex.Replace(s, @"#(\w+)", "$1");
            s = Regex.Replace(s, @"\bDATEDIFF\s*\(\s*DAY\s*,", "DATEDIFF('DAY',", RegexOptions.IgnoreCase);
            // ISNULL is an operator in SQLite's grammar, so it cannot be registered as a function.
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            // DECIMAL(p, s) becomes REAL, so values are binary floating point and are not rounded
            // to scale s, unlike SQL Server's exact decimal.
            s = Regex.Replace(s, @"\bDECIMAL\s*\(\s*\d+\s*,\s*\d+\s*\)", "REAL", RegexOptions.IgnoreCase);
            // Only a + beside a string literal becomes ||; a + between two text columns stays
            // addition in SQLite, which turns the text into numbers, whereas SQL Server
            // concatenates.
            s = Regex.Replace(s, @"\+\s*(?=\u0001)", "||");
            s = Regex.Replace(s, @"(?<=\u0002)\s*\+", "||");
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
        }
    }

    [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] args) { return args[0] is DBNull || args[0] == null ? (object)DBNull.Value : Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length; }
    }

    /// <summary>DATEDIFF(DAY, a, b): the days from the date of a to the date of b.</summary>
    [SqliteFunction(Name = "DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] is DBNull || args[2] is DBNull || args[1] == null || args[2] == null) return DBNull.Value;
            return (long)(SqlFunctions.ToDate(args[2]) - SqlFunctions.ToDate(args[1])).TotalDays;
        }
    }

    /// <summary>PATINDEX(pattern, text) with T-SQL wildcards: %, _ and [...].</summary>
    [SqliteFunction(Name = "PATINDEX", Arguments = 2, FuncType = FunctionType.Scalar)]
    class PatIndexFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull || args[0] == null || args[1] == null) return DBNull.Value;
            var m = Regex.Match(Convert.ToString(args[1]), SqlFunctions.LikeToRegex(Convert.ToString(args[0])), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return m.Success ? m.Index + 1 : 0;
        }
    }

    static class SqlFunctions
    {
        static bool registered;

        public static void Register()
        {
            if (registered) return;
            SqliteFunction.RegisterFunction(typeof(LenFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
            SqliteFunction.RegisterFunction(typeof(PatIndexFunction));
            registered = true;
        }

        public static DateTime ToDate(object value)
        {
            return (value is DateTime d ? d : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.CurrentCulture)).Date;
        }

        public static string LikeToRegex(string pattern)
        {
            var re = "";
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '%') re += i == 0 || i == pattern.Length - 1 ? "" : ".*";
                else if (c == '_') re += ".";
                else if (c == '[')
                {
                    int end = pattern.IndexOf(']', i + 2);
                    if (end < 0) { re += "\\["; continue; }
                    re += "[" + pattern.Substring(i + 1, end - i - 1).Replace("\\", "\\\\").Replace("[", "\\[") + "]";
                    i = end;
                }
                else re += Regex.Escape(c.ToString());
            }
            if (!pattern.StartsWith("%")) re = "^" + re;
            if (!pattern.EndsWith("%")) re += "$";
            return re;
        }
    }
}

namespace xx.O
{
    public static class x
    {
        /// <summary>The whole number in value; 0 for null, DBNull and text that is no whole number.</summary>
        public static int ToInt(object value)
        {
            int i;
            if (value == null || value is DBNull) return 0;
            if (value is string) return int.TryParse(((string)value).Trim(), out i) ? i : 0;
            try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
            catch (Exception) { return 0; }
        }
    }
}

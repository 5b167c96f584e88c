// SQL Server stand-in for Rentavel's tests and runs: one SQLite file per database, the SQL Server
// types declared for its columns, and the one text form that dates and times are stored in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    #region SqlType - start
    /// <summary>A declared SQL Server type such as nvarchar(100), decimal(18,2) or time(7). Length -1 is (MAX).</summary>
    public class SqlType
    {
        public string Name = "nvarchar";
        public int Length = 4000;
        public int Precision = 18, Scale;
        public bool Nullable = true, Identity, Key;

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static SqlType Of(string name, int length = 0) { return Parse(name, length == 0 ? null : new[] { length.ToString(Inv) }, false); }

        /// <summary>Reads a type name and its arguments, e.g. ("nvarchar", ["MAX"]). inCast: SQL Server's CAST default length is 30, a column's is 1.</summary>
        public static SqlType Parse(string name, string[] args, bool inCast)
        {
            var t = new SqlType { Name = name.ToLowerInvariant() };
            switch (t.Name)
            {
                case "integer": t.Name = "int"; break;
                case "dec": t.Name = "decimal"; break;
                case "double": t.Name = "float"; break;
                case "character": t.Name = "char"; break;
                case "sysname": t.Name = "nvarchar"; args = new[] { "128" }; break;
                case "rowversion": case "timestamp": t.Name = "binary"; args = new[] { "8" }; break;
                // Unlike SQL Server, a datetimeoffset becomes a datetime2 here, so the offset is
                // lost: ToStorage keeps only the DateTime part of a DateTimeOffset.
                case "datetimeoffset": t.Name = "datetime2"; break;
            }
            string a0 = args != null && args.Length > 0 ? args[0].Trim() : null;
            if (t.IsString || t.IsBinary)
            {
                // text, ntext and image report -1 here, while SQL Server reports 16 for them as a
                // column length.
                if (t.Name == "text" || t.Name == "ntext" || t.Name == "image" || t.Name == "xml") t.Length = -1;
                else if (a0 == null) t.Length = inCast ? 30 : 1;
                else if (a0.Equals("max", StringComparison.OrdinalIgnoreCase)) t.Length = -1;
                else t.Length = int.Parse(a0, Inv);
            }
            else if (t.Name == "decimal" || t.Name == "numeric")
            {
                t.Precision = a0 == null ? 18 : int.Parse(a0, Inv);
                t.Scale = args != null && args.Length > 1 ? int.Parse(args[1].Trim(), Inv) : 0;
            }
            else if (t.Name == "money") { t.Precision = 19; t.Scale = 4; }
            else if (t.Name == "smallmoney") { t.Precision = 10; t.Scale = 4; }
            else if (t.Name == "float" && a0 != null && int.Parse(a0, Inv) <= 24) t.Name = "real";
            else if (t.Name == "time" || t.Name == "datetime2") t.Scale = a0 == null ? 7 : int.Parse(a0, Inv);
            return t;
        }

        public bool IsString { get { return Name == "nvarchar" || Name == "varchar" || Name == "nchar" || Name == "char" || Name == "ntext" || Name == "text" || Name == "xml"; } }
        public bool IsBinary { get { return Name == "varbinary" || Name == "binary" || Name == "image"; } }
        public bool IsInteger { get { return Name == "int" || Name == "smallint" || Name == "tinyint" || Name == "bigint"; } }
        public bool IsDate { get { return Name == "date" || Name == "datetime" || Name == "datetime2" || Name == "smalldatetime"; } }
        public bool IsTime { get { return Name == "time"; } }
        public bool IsBit { get { return Name == "bit"; } }
        public bool IsFloat { get { return Name == "float" || Name == "real"; } }
        public bool IsDecimal { get { return Name == "decimal" || Name == "numeric" || Name == "money" || Name == "smallmoney"; } }

        /// <summary>The SQLite column type: INTEGER, REAL, BLOB or TEXT.</summary>
        public string Affinity
        {
            get
            {
                if (IsInteger || IsBit) return "INTEGER";
                // Decimal and money values are stored as SQLite doubles, so they are not exact as
                // in SQL Server, and digits beyond a double's precision can change.
                if (IsFloat || IsDecimal) return "REAL";
                if (IsBinary) return "BLOB";
                return "TEXT";
            }
        }

        /// <summary>What COL_LENGTH answers: the column's size in bytes, -1 for (MAX).</summary>
        public int ByteLength
        {
            get
            {
                switch (Name)
                {
                    case "bit": case "tinyint": return 1;
                    case "smallint": return 2;
                    case "int": case "real": case "smalldatetime": case "smallmoney": return 4;
                    // datetime2 always reports 8 bytes and time always 5, whatever the scale; SQL
                    // Server gives datetime2 6 to 8 bytes and time 3 to 5 bytes, by scale. A
                    // former datetimeoffset also reports 8 here, not SQL Server's 10.
                    case "bigint": case "float": case "datetime": case "money": case "datetime2": return 8;
                    case "date": return 3;
                    case "time": return 5;
                    case "uniqueidentifier": return 16;
                    case "decimal": case "numeric": return Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17;
                }
                if (Length < 0) return -1;
                return Name == "nvarchar" || Name == "nchar" ? Length * 2 : Length;
            }
        }

        public SqlType Clone() { return (SqlType)MemberwiseClone(); }
    }
    #endregion SqlType - end

    #region Values - start
    /// <summary>Conversions between client values, the stored SQLite values and the values sent back.</summary>
    public static class Values
    {
        public const string DateTimeText = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Regex IsoDate = new Regex(@"^(\d{4})-?(\d{2})-?(\d{2})(?:(?:[ T]|\s+)(\d{1,2}):(\d{2})(?::(\d{2})(?:[.,:](\d{1,7}))?)?\s*([AaPp][Mm])?)?$");
        static readonly Regex SlashDate = new Regex(@"^(\d{1,2})[/.-](\d{1,2})[/.-](\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?)?$");
        static readonly Regex TimeOnly = new Regex(@"^(\d{1,2}):(\d{2})(?::(\d{2})(?:[.:](\d{1,7}))?)?\s*([AaPp][Mm])?$");

        public static string DateText(DateTime d) { return d.ToString(DateTimeText, Inv); }
        public static string TimeText(TimeSpan t) { return t.ToString(@"hh\:mm\:ss\.fffffff", Inv); }

        /// <summary>Parses the date forms the program writes: ISO, yyyyMMdd, and mm/dd/yyyy (dd/mm/yyyy after SET DATEFORMAT dmy), each with an optional time.</summary>
        public static bool TryParseDate(string s, bool dmy, out DateTime d)
        {
            d = DateTime.MinValue;
            s = s.Trim();
            var m = IsoDate.Match(s);
            if (m.Success && Make(m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m, 4, out d)) return true;
            m = SlashDate.Match(s);
            if (m.Success)
            {
                string a = m.Groups[1].Value, b = m.Groups[2].Value;
                if (Make(m.Groups[3].Value, dmy ? b : a, dmy ? a : b, m, 4, out d)) return true;
                // If the date does not fit the chosen order, the day and month are tried the other
                // way round, so 13/01/2020 is read as 13 January even under mdy; SQL Server raises
                // a conversion error instead.
                return Make(m.Groups[3].Value, dmy ? a : b, dmy ? b : a, m, 4, out d);
            }
            TimeSpan t;
            if (TryParseTime(s, out t)) { d = new DateTime(1900, 1, 1) + t; return true; }
            return DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
        }

        static bool Make(string y, string mo, string da, Match m, int g, out DateTime d)
        {
            d = DateTime.MinValue;
            int yy = int.Parse(y, Inv), mm = int.Parse(mo, Inv), dd = int.Parse(da, Inv);
            if (mm < 1 || mm > 12 || dd < 1 || dd > DateTime.DaysInMonth(yy, mm)) return false;
            TimeSpan t = TimeSpan.Zero;
            if (m.Groups[g].Success && !MakeTime(m, g, out t)) return false;
            d = new DateTime(yy, mm, dd) + t;
            return true;
        }

        static bool MakeTime(Match m, int g, out TimeSpan t)
        {
            t = TimeSpan.Zero;
            int h = int.Parse(m.Groups[g].Value, Inv), mi = int.Parse(m.Groups[g + 1].Value, Inv);
            int s = m.Groups[g + 2].Success ? int.Parse(m.Groups[g + 2].Value, Inv) : 0;
            long frac = m.Groups[g + 3].Success ? long.Parse(m.Groups[g + 3].Value.PadRight(7, '0'), Inv) : 0;
            string ampm = m.Groups[g + 4].Success ? m.Groups[g + 4].Value.ToUpperInvariant() : "";
            if (ampm == "PM" && h < 12) h += 12;
            if (ampm == "AM" && h == 12) h = 0;
            if (h > 23 || mi > 59 || s > 59) return false;
            t = new TimeSpan(h, mi, s) + TimeSpan.FromTicks(frac);
            return true;
        }

        public static bool TryParseTime(string s, out TimeSpan t)
        {
            t = TimeSpan.Zero;
            var m = TimeOnly.Match(s.Trim());
            return m.Success && MakeTime(m, 1, out t);
        }

        /// <summary>The SQLite value to store for a client value: long, double, string, byte[] or null.
        /// A known target column fixes the form: date and datetime as 'yyyy-MM-dd HH:mm:ss.fff', time as 'hh:mm:ss.fffffff', bit as 1/0.</summary>
        public static object ToStorage(object v, SqlType target, bool dmy)
        {
            if (v == null || v is DBNull) return null;
            if (target != null)
            {
                string s = v as string;
                if (target.IsBit)
                {
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (s != null && s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (s != null && s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                }
                else if (target.IsDate)
                {
                    DateTime d;
                    if (v is DateTime) d = (DateTime)v;
                    else if (v is DateTimeOffset) d = ((DateTimeOffset)v).DateTime;
                    else if (s == null || !TryParseDate(s, dmy, out d)) return General(v);
                    // Dates keep only three fractional digits here. SQL Server's datetime2 keeps
                    // 100 ns, and its datetime rounds to .000, .003 or .007, so stored values can
                    // differ in their last digits.
                    return DateText(target.Name == "date" ? d.Date : d);
                }
                else if (target.IsTime)
                {
                    TimeSpan t;
                    if (v is TimeSpan) t = (TimeSpan)v;
                    else if (v is DateTime) t = ((DateTime)v).TimeOfDay;
                    else if (s == null || !TryParseTime(s, out t)) return General(v);
                    return TimeText(t);
                }
            }
            return General(v);
        }

        static object General(object v)
        {
            if (v is string || v is byte[] || v is long || v is double) return v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint) return Convert.ToInt64(v);
            if (v is float || v is decimal) return Convert.ToDouble(v);
            if (v is DateTime) return DateText((DateTime)v);
            if (v is DateTimeOffset) return DateText(((DateTimeOffset)v).DateTime);
            if (v is TimeSpan) return TimeText((TimeSpan)v);
            if (v is Guid) return v.ToString().ToUpperInvariant();
            return Convert.ToString(v, Inv);
        }

        /// <summary>The .NET value to send for a stored value in a column of type t (null when it cannot be read as that type).</summary>
        public static object FromStorage(object v, SqlType t, bool dmy)
        {
            // A stored value that cannot be read as the column's type comes back as null, where a
            // SQL Server conversion would raise an error.
            if (v == null || v is DBNull) return null;
            string s = v as string;
            try
            {
                if (t.IsString) return v is byte[] ? System.Text.Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, Inv);
                if (t.IsBinary) return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
                if (t.IsDate)
                {
                    DateTime d;
                    if (s == null || !TryParseDate(s, dmy, out d)) return null;
                    return t.Name == "date" ? d.Date : d;
                }
                if (t.IsTime)
                {
                    TimeSpan ts; DateTime d;
                    if (s != null && TryParseTime(s, out ts)) return ts;
                    if (s != null && TryParseDate(s, dmy, out d)) return d.TimeOfDay;
                    return null;
                }
                if (t.Name == "uniqueidentifier") return v is byte[] ? new Guid((byte[])v) : new Guid(s ?? v.ToString());
                if (s != null)
                {
                    s = s.Trim();
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) v = 1L;
                    else if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) v = 0L;
                    else { double dv; if (!double.TryParse(s, NumberStyles.Float, Inv, out dv)) return null; v = dv; }
                }
                if (v is byte[]) return null;
                switch (t.Name)
                {
                    case "bit": return Convert.ToDouble(v, Inv) != 0;
                    case "tinyint": return (byte)Convert.ToInt64(v, Inv);
                    case "smallint": return (short)Convert.ToInt64(v, Inv);
                    case "int": return (int)Convert.ToInt64(v, Inv);
                    case "bigint": return Convert.ToInt64(v, Inv);
                    case "real": return Convert.ToSingle(v, Inv);
                    case "float": return Convert.ToDouble(v, Inv);
                    // Math.Round on a decimal rounds half to even by default, so 2.5 at scale 0
                    // gives 2, while SQL Server rounds half away from zero and gives 3.
                    default: return Math.Round(Convert.ToDecimal(v, Inv), t.Scale);
                }
            }
            catch (Exception) { return null; }
        }
    }
    #endregion Values - end

    #region SqlDatabase - start
    public class ColumnInfo { public string Name; public SqlType Type; }

    public class TableInfo
    {
        public string Name;
        public List<ColumnInfo> Columns = new List<ColumnInfo>();
        public ColumnInfo Find(string col) { return Columns.Find(c => c.Name.Equals(col, StringComparison.OrdinalIgnoreCase)); }
        public bool HasIdentity { get { return Columns.Exists(c => c.Type.Identity); } }
    }

    /// <summary>One database: a SQLite file, its temp views that stand for SQL Server's catalog views,
    /// and the declared SQL Server types of its columns (kept in the table _mssql_columns).</summary>
    public class SqlDatabase
    {
        public string Name, FilePath;
        public SqliteConnection Conn;
        public readonly Dictionary<string, TableInfo> Tables = new Dictionary<string, TableInfo>(StringComparer.OrdinalIgnoreCase);

        const string Internal = "name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE '!_mssql!_%' ESCAPE '!'";

        public SqlDatabase(string name, string filePath)
        {
            Name = name; FilePath = filePath;
            Conn = new SqliteConnection("Data Source=" + filePath + ";Version=3;");
            Conn.Open();
            Exec("PRAGMA journal_mode=WAL");
            Exec("PRAGMA busy_timeout=5000");
            Exec("CREATE TABLE IF NOT EXISTS _mssql_columns (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, len INTEGER, prec INTEGER, scale INTEGER, ident INTEGER, PRIMARY KEY (tbl, col))");
            string objectId = "(SELECT rowid FROM main.sqlite_master o WHERE o.type IN ('table','view') AND o.name = {0} COLLATE NOCASE)";
            Exec("CREATE TEMP VIEW sys_objects AS SELECT name, rowid AS object_id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, " +
                 "CASE type WHEN 'table' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc, 1 AS schema_id FROM main.sqlite_master WHERE type IN ('table','view') AND " + Internal);
            Exec("CREATE TEMP VIEW sys_tables AS SELECT name, object_id, type, type_desc, schema_id FROM sys_objects WHERE type = 'U'");
            // Every index is listed as NONCLUSTERED with is_primary_key 0. SQLite's automatic
            // sqlite_ indexes are left out, so primary keys have no row, unlike SQL Server.
            Exec("CREATE TEMP VIEW sys_indexes AS SELECT i.name AS name, " + string.Format(objectId, "i.tbl_name") + " AS object_id, i.rowid AS index_id, 2 AS type, " +
                 "'NONCLUSTERED' AS type_desc, CASE WHEN i.sql LIKE 'CREATE UNIQUE%' THEN 1 ELSE 0 END AS is_unique, 0 AS is_primary_key " +
                 "FROM main.sqlite_master i WHERE i.type = 'index' AND i.name NOT LIKE 'sqlite!_%' ESCAPE '!'");
            // Physical stats are fixed at zero fragmentation, zero pages and zero depth for every
            // index, whatever the data.
            Exec("CREATE TEMP VIEW sys_dm_db_index_physical_stats AS SELECT 1 AS database_id, object_id, index_id, 0 AS partition_number, 'NONCLUSTERED INDEX' AS index_type_desc, " +
                 "'IN_ROW_DATA' AS alloc_unit_type_desc, 0 AS index_depth, 0 AS index_level, 0.0 AS avg_fragmentation_in_percent, 0 AS fragment_count, 0 AS page_count FROM sys_indexes");
            Exec("CREATE TEMP VIEW sys_columns AS SELECT t.object_id AS object_id, c.name AS name, c.cid + 1 AS column_id, 1 - c.\"notnull\" AS is_nullable, " +
                 "IFNULL(m.ident, 0) AS is_identity FROM sys_tables t JOIN pragma_table_info(t.name) c LEFT JOIN _mssql_columns m ON m.tbl = t.name AND m.col = c.name");
            Exec("CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT '" + name.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, " +
                 "CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND " + Internal);
            // For text and ntext, CHARACTER_MAXIMUM_LENGTH gives the stored -1, while SQL Server
            // gives 2147483647 and 1073741823.
            Exec("CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT t.TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, t.TABLE_NAME, c.name AS COLUMN_NAME, c.cid + 1 AS ORDINAL_POSITION, " +
                 "c.dflt_value AS COLUMN_DEFAULT, CASE c.\"notnull\" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, IFNULL(m.type, lower(c.type)) AS DATA_TYPE, " +
                 "CASE WHEN m.type LIKE '%char' OR m.type LIKE '%text' OR m.type LIKE '%binary' THEN m.len END AS CHARACTER_MAXIMUM_LENGTH, " +
                 "CASE WHEN m.type IN ('decimal','numeric') THEN m.prec END AS NUMERIC_PRECISION, CASE WHEN m.type IN ('decimal','numeric') THEN m.scale END AS NUMERIC_SCALE " +
                 "FROM INFORMATION_SCHEMA_TABLES t JOIN pragma_table_info(t.TABLE_NAME) c LEFT JOIN _mssql_columns m ON m.tbl = t.TABLE_NAME AND m.col = c.name");
            LoadCatalog();
        }

        public int Exec(string sql, params object[] args)
        {
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@" + i, args[i] ?? DBNull.Value));
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] args)
        {
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) cmd.Parameters.Add(new SqliteParameter("@" + i, args[i] ?? DBNull.Value));
                var v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        public TableInfo Table(string name)
        {
            TableInfo t;
            return name != null && Tables.TryGetValue(name, out t) ? t : null;
        }

        public void LoadCatalog()
        {
            Tables.Clear();
            var names = new List<string>();
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type = 'table' AND " + Internal;
                using (var r = cmd.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
            }
            foreach (var n in names) LoadTable(n);
        }

        /// <summary>Re-reads one table: its columns from SQLite, their SQL Server types from _mssql_columns.</summary>
        public void LoadTable(string name)
        {
            Tables.Remove(name);
            var t = new TableInfo { Name = name };
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT c.name, c.type, c.\"notnull\", c.pk, m.type, m.len, m.prec, m.scale, m.ident FROM pragma_table_info(@t) c " +
                                  "LEFT JOIN _mssql_columns m ON m.tbl = @t AND m.col = c.name ORDER BY c.cid";
                cmd.Parameters.Add(new SqliteParameter("@t", name));
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        SqlType ty;
                        if (!r.IsDBNull(4))
                            ty = new SqlType { Name = r.GetString(4), Length = (int)r.GetInt64(5), Precision = (int)r.GetInt64(6), Scale = (int)r.GetInt64(7), Identity = r.GetInt64(8) != 0 };
                        else
                            ty = FromDeclared(r.IsDBNull(1) ? "" : r.GetString(1));
                        ty.Key = r.GetInt64(3) > 0;
                        ty.Nullable = r.GetInt64(2) == 0 && !ty.Key;
                        t.Columns.Add(new ColumnInfo { Name = r.GetString(0), Type = ty });
                    }
            }
            if (t.Columns.Count > 0) Tables[name] = t;
        }

        /// <summary>The SQL Server type for a column made in SQLite directly (not through this server).</summary>
        public static SqlType FromDeclared(string decl)
        {
            decl = decl.ToUpperInvariant();
            if (decl.Contains("INT")) return SqlType.Of("int");
            if (decl.Contains("REAL") || decl.Contains("FLOA") || decl.Contains("DOUB")) return SqlType.Of("float");
            if (decl.Contains("BLOB")) return SqlType.Parse("varbinary", new[] { "max" }, false);
            if (decl.Contains("CHAR") || decl.Contains("TEXT") || decl == "") return SqlType.Of("nvarchar", 4000);
            return null;
        }

        public void SaveColumn(string table, string col, SqlType t)
        {
            Exec("INSERT OR REPLACE INTO _mssql_columns (tbl, col, type, len, prec, scale, ident) VALUES (@0, @1, @2, @3, @4, @5, @6)",
                 table, col, t.Name, t.Length, t.Precision, t.Scale, t.Identity ? 1 : 0);
        }

        public void Close()
        {
            try { Conn.Close(); Conn.Dispose(); } catch (Exception) { }
        }
    }
    #endregion SqlDatabase - end
}

// SQL Server stand-in for Rentavel's tests and runs: one client session. Runs a batch statement by
// statement (SET options, USE, IF, DDL, DML) on SQLite and collects typed results for the TDS writer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServer
{
    #region Results - start
    public class ResultColumn
    {
        public string Name, BaseTable, BaseColumn;
        public SqlType Type;
        public bool Expression;
    }

    /// <summary>What one statement gives back: rows with their columns, a row count, an error, or a new database.</summary>
    public class Result
    {
        public List<ResultColumn> Columns;
        public List<object[]> Rows = new List<object[]>();
        public long Count = -1;
        public byte CurCmd;
        public bool Browse;
        public int ErrorNumber;
        public string Error, NewDatabase, OldDatabase;
    }

    public class Param
    {
        public string Name;
        public object Value;
        public SqlType Type;
    }

    /// <summary>An error to send to the client as an ERROR token (class 16).</summary>
    public class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }
    #endregion Results - end

    public class SqlSession
    {
        public readonly TdsServer Server;
        public SqlDatabase Db;
        public string LoginDatabase;
        public bool FmtOnly, Browse, NoCount, Dmy;
        public decimal? LastIdentity;
        public long RowCount;
        public int Spid, LastError;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public SqlSession(TdsServer server, string database, int spid)
        {
            Server = server;
            Spid = spid;
            LoginDatabase = database;
            lock (server.Gate) Db = server.OpenDatabase(database);
        }

        /// <summary>RESETCONNECTION from a pooled connection: back to the state right after login.</summary>
        public void Reset()
        {
            FmtOnly = Browse = NoCount = Dmy = false;
            LastIdentity = null;
            RowCount = 0;
            LastError = 0;
            if (!Db.Name.Equals(LoginDatabase, StringComparison.OrdinalIgnoreCase))
                lock (Server.Gate) Db = Server.OpenDatabase(LoginDatabase);
        }

        /// <summary>Runs a batch; every statement gives one result, a failing one an error result.
        /// For sp_executesql (ps not null) the SET options it changes end with it, as SQL Server scopes them to the procedure.</summary>
        public List<Result> Run(string sql, Dictionary<string, Param> ps)
        {
            var res = new List<Result>();
            bool fmtOnly = FmtOnly, browse = Browse, noCount = NoCount, dmy = Dmy;
            lock (Server.Gate)
            {
                foreach (var st in Lexer.Statements(sql)) Exec(st, res, ps);
            }
            if (ps != null) { FmtOnly = fmtOnly; Browse = browse; NoCount = noCount; Dmy = dmy; }
            if (res.Count == 0) res.Add(new Result());
            return res;
        }

        void Exec(List<Tok> st, List<Result> res, Dictionary<string, Param> ps)
        {
            try
            {
                ExecStatement(st, res, ps);
                LastError = 0;
            }
            catch (Exception e)
            {
                var r = ErrorResult(e);
                LastError = r.ErrorNumber;
                res.Add(r);
            }
        }

        static Result ErrorResult(Exception e)
        {
            var se = e as SqlError;
            if (se != null) return new Result { ErrorNumber = se.Number, Error = se.Message };
            string m = e.Message;
            int nl = m.LastIndexOf('\n');
            if (e is SqliteException && nl >= 0) m = m.Substring(nl + 1);
            int num = 50000;
            Func<string, string> after = p => m.Substring(m.IndexOf(p, StringComparison.Ordinal) + p.Length).Replace("main.", "").Trim();
            if (m.StartsWith("no such table:")) { num = 208; m = "Invalid object name '" + after("no such table:") + "'."; }
            else if (m.StartsWith("no such column:")) { num = 207; m = "Invalid column name '" + after("no such column:") + "'."; }
            else if (m.Contains("syntax error")) { num = 102; m = "Incorrect syntax near " + (m.StartsWith("near ") ? m.Substring(5, m.IndexOf(':') - 5).Replace('"', '\'') : "the end of the statement") + "."; }
            else if (m.StartsWith("UNIQUE constraint failed:")) { num = 2627; m = "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + after("failed:").Split('.')[0] + "'. (" + after("failed:") + ")"; }
            else if (m.StartsWith("NOT NULL constraint failed:"))
            {
                var p = after("failed:").Split('.');
                num = 515;
                m = "Cannot insert the value NULL into column '" + p[p.Length - 1] + "', table '" + p[0] + "'; column does not allow nulls. INSERT fails.";
            }
            else if (m.StartsWith("table ") && m.EndsWith("already exists")) { num = 2714; m = "There is already an object named '" + m.Substring(6, m.Length - 21).Trim() + "' in the database."; }
            else if (m.StartsWith("index ") && m.EndsWith("already exists")) { num = 1913; m = "The operation failed because an index or statistics with name '" + m.Substring(6, m.Length - 21).Trim() + "' already exists."; }
            else if (m.StartsWith("duplicate column name:")) { num = 2705; m = "Column names in each table must be unique. Column name '" + after("name:") + "' is specified more than once."; }
            return new Result { ErrorNumber = num, Error = m };
        }

        #region Statements - start
        void ExecStatement(List<Tok> st, List<Result> res, Dictionary<string, Param> ps)
        {
            var w = st[0];
            bool tran = st.Count > 1 && (st[1].Is("TRAN") || st[1].Is("TRANSACTION"));
            if (w.Is("IF")) { ExecIf(st, res, ps); return; }
            if (w.Is("BEGIN") && !tran)
            {
                int end = MatchEnd(st, 0);
                foreach (var s in Lexer.Statements(Lexer.Range(st, 1, end))) Exec(s, res, ps);
                return;
            }
            if (w.Is("SET")) { ExecSet(st); res.Add(new Result()); return; }
            if (w.Is("USE")) { Use(TableName(st, 1), res); return; }
            if (w.Is("CREATE") && st.Count > 2 && st[1].Is("DATABASE")) { Server.OpenDatabase(TableName(st, 2), true); res.Add(new Result()); return; }
            if (w.Is("EXEC") || w.Is("EXECUTE")) { ExecProc(st); res.Add(new Result()); return; }
            if (w.Is("PRINT")) { res.Add(new Result()); return; }
            if (tran || w.Is("COMMIT") || w.Is("ROLLBACK") || w.Is("SAVE"))
                throw new SqlError(50000, "Transactions are not supported by the SQL Server stand-in.");
            if (w.Is("DECLARE")) throw new SqlError(50000, "Variables (DECLARE) are not supported by the SQL Server stand-in.");
            if (FmtOnly && !w.Is("SELECT")) { res.Add(new Result()); return; }
            if (w.Is("CREATE") && st.Count > 2 && st[1].Is("TABLE")) { CreateTable(st); res.Add(new Result()); return; }
            if (w.Is("CREATE") && st.Any(x => x.Is("INDEX"))) { CreateIndex(st); res.Add(new Result()); return; }
            if (w.Is("ALTER") && st.Count > 2 && st[1].Is("TABLE")) { AlterTable(st); res.Add(new Result()); return; }
            if (w.Is("ALTER") && st.Count > 2 && st[1].Is("INDEX")) { AlterIndex(st); res.Add(new Result()); return; }
            if (w.Is("DROP") && st.Count > 2 && st[1].Is("TABLE")) { DropTable(st); res.Add(new Result()); return; }
            if (w.Is("DROP") && st.Count > 2 && st[1].Is("INDEX")) { DropIndex(st); res.Add(new Result()); return; }
            if (w.Is("TRUNCATE") && st.Count > 2)
            {
                string t = TableName(st, 2);
                Db.Exec("DELETE FROM [" + t + "]");
                Db.Exec("DELETE FROM sqlite_sequence WHERE name = @0 COLLATE NOCASE", t);
                res.Add(new Result());
                return;
            }
            res.Add(RunSql(st, ps));
            if (w.Is("CREATE") || w.Is("DROP") || w.Is("ALTER")) Db.LoadCatalog();
        }

        /// <summary>IF cond stmt [ELSE stmt]: the condition is asked of SQLite as SELECT CASE WHEN cond THEN 1 ELSE 0 END.</summary>
        void ExecIf(List<Tok> st, List<Result> res, Dictionary<string, Param> ps)
        {
            int d = 0, condEnd = -1;
            for (int j = 1; j < st.Count; j++)
            {
                if (st[j].Kind == K.LP) d++;
                if (st[j].Kind == K.RP) d--;
                if (d == 0 && j > 1 && Starters.Contains(st[j].Text) && st[j].Kind == K.Word) { condEnd = j; break; }
            }
            if (condEnd < 0) throw new SqlError(102, "Incorrect syntax near 'IF'.");
            List<Tok> then, other = null;
            int next;
            if (st[condEnd].Is("BEGIN"))
            {
                int end = MatchEnd(st, condEnd);
                then = Lexer.Range(st, condEnd + 1, end);
                next = end + 1;
            }
            else
            {
                int ifs = 0, block = 0, j = condEnd;
                d = 0;
                for (; j < st.Count; j++)
                {
                    var k = st[j];
                    if (k.Kind == K.LP) d++;
                    if (k.Kind == K.RP) d--;
                    if (d != 0) continue;
                    if (k.Is("CASE") || (k.Is("BEGIN") && j + 1 < st.Count && !st[j + 1].Is("TRAN") && !st[j + 1].Is("TRANSACTION"))) block++;
                    else if (k.Is("END") && block > 0) block--;
                    else if (k.Is("IF") && block == 0 && j > condEnd) ifs++;
                    else if (k.Is("ELSE") && block == 0) { if (ifs == 0) break; ifs--; }
                }
                then = Lexer.Range(st, condEnd, j);
                next = j;
            }
            if (next < st.Count && st[next].Is("ELSE"))
            {
                other = Lexer.Range(st, next + 1, st.Count);
                if (other.Count > 0 && other[0].Is("BEGIN") && MatchEnd(other, 0) == other.Count - 1) other = Lexer.Range(other, 1, other.Count - 1);
            }
            var cond = Lexer.L("SELECT CASE WHEN");
            cond.AddRange(Lexer.Range(st, 1, condEnd));
            cond.AddRange(Lexer.L("THEN 1 ELSE 0 END"));
            var r = RunSql(cond, ps, true);
            bool ok = r.Rows.Count > 0 && Convert.ToInt64(r.Rows[0][0], Inv) == 1;
            var part = ok ? then : other;
            if (part != null) foreach (var s in Lexer.Statements(part)) Exec(s, res, ps);
        }

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "CREATE", "INSERT", "UPDATE", "DELETE", "ALTER", "DROP", "EXEC", "EXECUTE", "BEGIN", "SET", "PRINT", "RETURN", "SELECT", "TRUNCATE", "IF", "DECLARE", "RAISERROR", "USE" };

        /// <summary>Index of the END that closes the BEGIN (or CASE) at t[begin].</summary>
        static int MatchEnd(List<Tok> t, int begin)
        {
            int block = 0;
            for (int i = begin; i < t.Count; i++)
            {
                if (t[i].Is("CASE") || (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))) block++;
                else if (t[i].Is("END") && --block == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax near 'BEGIN'.");
        }

        void ExecSet(List<Tok> st)
        {
            if (st.Count < 2 || st[1].Kind != K.Word) throw new SqlError(50000, "SET of variables is not supported by the SQL Server stand-in.");
            bool on = st.Count > 2 && st[st.Count - 1].Is("ON");
            switch (st[1].Text.ToUpperInvariant())
            {
                case "FMTONLY": FmtOnly = on; break;
                case "NO_BROWSETABLE": Browse = on; break;
                case "NOCOUNT": NoCount = on; break;
                case "DATEFORMAT": Dmy = st.Count > 2 && st[2].Text.StartsWith("d", StringComparison.OrdinalIgnoreCase); break;
            }
        }

        void Use(string name, List<Result> res)
        {
            string old = Db.Name;
            try { Db = Server.OpenDatabase(name); }
            catch (SqlError) { throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly."); }
            res.Add(new Result { NewDatabase = Db.Name, OldDatabase = old });
        }

        /// <summary>Only sp_addextendedproperty (the columns' Hebrew descriptions) is known; nothing reads them back, so it stores nothing.</summary>
        void ExecProc(List<Tok> st)
        {
            int i = 1;
            while (i + 2 < st.Count && st[i + 1].Kind == K.Dot) i += 2;
            string name = i < st.Count ? st[i].Text : "";
            if (name.Equals("sp_addextendedproperty", StringComparison.OrdinalIgnoreCase) || name.Equals("sp_updateextendedproperty", StringComparison.OrdinalIgnoreCase)
                || name.Equals("sp_dropextendedproperty", StringComparison.OrdinalIgnoreCase))
                return;
            throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        }

        /// <summary>The last part of a name such as [dbo].[T] starting at st[i].</summary>
        static string TableName(List<Tok> st, int i)
        {
            int next;
            return TableName(st, i, out next);
        }

        static string TableName(List<Tok> st, int i, out int next)
        {
            if (i >= st.Count || !st[i].IsName) throw new SqlError(102, "Incorrect syntax near '" + (i < st.Count ? st[i].Text : "") + "'.");
            string name = st[i].Text;
            while (i + 2 < st.Count && st[i + 1].Kind == K.Dot && st[i + 2].IsName) { i += 2; name = st[i].Text; }
            next = i + 1;
            return name;
        }
        #endregion Statements - end

        #region DDL - start
        static readonly HashSet<string> TableConstraint = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX" };

        /// <summary>CREATE TABLE: brackets, (MAX), IDENTITY and trailing commas become SQLite's form; the declared types go to _mssql_columns.</summary>
        void CreateTable(List<Tok> st)
        {
            int i;
            string name = TableName(st, 2, out i);
            if (i >= st.Count || st[i].Kind != K.LP) throw new SqlError(102, "Incorrect syntax near '" + name + "'.");
            int close = Lexer.Close(st, i);
            if (close < 0) throw new SqlError(102, "Incorrect syntax near ')'.");
            var items = Lexer.Split(st, i + 1, close).Where(x => x.Count > 0).ToList();
            var cols = new List<Tuple<string, SqlType, List<Tok>>>();
            var constraints = new List<List<Tok>>();
            foreach (var item in items)
            {
                if (TableConstraint.Contains(item[0].Text) && item[0].Kind == K.Word) constraints.Add(CleanConstraint(item));
                else cols.Add(ColumnDef(item));
            }
            var ident = cols.FirstOrDefault(c => c.Item2.Identity);
            if (ident != null && !ident.Item2.Key)
            {
                // SQLite numbers rows only through INTEGER PRIMARY KEY: the identity column takes the table's key.
                constraints.RemoveAll(c => c.Any(x => x.Is("PRIMARY")));
                ident.Item2.Key = true;
                ident.Item2.Nullable = false;
                ident.Item3.AddRange(Lexer.L("PRIMARY KEY AUTOINCREMENT"));
            }
            var defs = cols.Select(c => "[" + c.Item1 + "] " + Lexer.Emit(c.Item3)).Concat(constraints.Select(c => Lexer.Emit(c)));
            Db.Exec("CREATE TABLE [" + name + "] (" + string.Join(", ", defs) + ")");
            foreach (var c in cols) Db.SaveColumn(name, c.Item1, c.Item2);
            Db.LoadTable(name);
        }

        /// <summary>One column of CREATE TABLE / ALTER TABLE ADD: its name, declared type and SQLite definition.</summary>
        Tuple<string, SqlType, List<Tok>> ColumnDef(List<Tok> item)
        {
            if (item.Count < 2 || !item[0].IsName) throw new SqlError(102, "Incorrect syntax near '" + (item.Count > 0 ? item[0].Text : "") + "'.");
            int k = 1;
            var ty = SqlTranslator.ReadType(item, 1, item.Count, false);
            if (ty == null) throw new SqlError(2715, "Column, parameter, or variable #1: Cannot find data type " + item[1].Text + ".");
            k = item.Count > 2 && item[2].Kind == K.LP ? Lexer.Close(item, 2) + 1 : 2;
            var def = new List<Tok>();
            bool pk = false, notNull = false;
            for (int j = k; j < item.Count; j++)
            {
                var t = item[j];
                if (t.Is("IDENTITY")) { ty.Identity = true; if (j + 1 < item.Count && item[j + 1].Kind == K.LP) j = Lexer.Close(item, j + 1); continue; }
                if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED") || t.Is("ROWGUIDCOL") || t.Is("SPARSE")) continue;
                if (t.Is("COLLATE")) { j++; continue; }
                if (t.Is("PRIMARY")) pk = true;
                if (t.Is("NOT") && j + 1 < item.Count && item[j + 1].Is("NULL")) notNull = true;
                if (t.Is("DEFAULT") && j + 1 < item.Count)
                {
                    int end = item[j + 1].Kind == K.LP ? Lexer.Close(item, j + 1) : j + 1;
                    def.Add(t);
                    var expr = new SqlTranslator(Db, this).Translate(Lexer.Range(item, j + 1, end + 1)).Sql;
                    def.AddRange(Lexer.L(expr.StartsWith("(") ? expr : "(" + expr + ")"));
                    j = end;
                    continue;
                }
                def.Add(t);
            }
            if (ty.Identity && pk)
            {
                int at = def.FindIndex(x => x.Is("KEY"));
                if (at + 1 < def.Count && (def[at + 1].Is("ASC") || def[at + 1].Is("DESC"))) at++;
                def.Insert(at + 1, new Tok { Kind = K.Word, Text = "AUTOINCREMENT", Sp = true });
            }
            ty.Key = pk;
            ty.Nullable = !pk && !notNull;
            var head = Lexer.L((ty.Identity ? "INTEGER" : ty.Affinity) + (ty.IsString || ty.Name == "uniqueidentifier" ? " COLLATE NOCASE" : ""));
            head.AddRange(def);
            return Tuple.Create(item[0].Text, ty, head);
        }

        static List<Tok> CleanConstraint(List<Tok> item)
        {
            var o = new List<Tok>();
            for (int j = 0; j < item.Count; j++)
            {
                var t = item[j];
                if (t.Is("CLUSTERED") || t.Is("NONCLUSTERED")) continue;
                if (t.Is("WITH") && j + 1 < item.Count && item[j + 1].Kind == K.LP) { j = Lexer.Close(item, j + 1); continue; }
                if (t.Is("ON") && j + 1 < item.Count && item[j + 1].IsName && !o.Any(x => x.Is("REFERENCES"))) { j++; continue; }
                o.Add(t);
            }
            return SqlTranslator.Prepare(o);
        }

        /// <summary>CREATE [UNIQUE] [NONCLUSTERED] INDEX ix ON T (cols): SQLite's CREATE INDEX without the SQL Server options.</summary>
        void CreateIndex(List<Tok> st)
        {
            int at = st.FindIndex(x => x.Is("INDEX"));
            int on = st.FindIndex(x => x.Is("ON"));
            if (on < 0 || at + 1 >= st.Count) throw new SqlError(102, "Incorrect syntax near 'INDEX'.");
            int next;
            string table = TableName(st, on + 1, out next);
            if (next >= st.Count || st[next].Kind != K.LP) throw new SqlError(102, "Incorrect syntax near '" + table + "'.");
            int close = Lexer.Close(st, next);
            bool unique = st.Take(at).Any(x => x.Is("UNIQUE"));
            Db.Exec("CREATE " + (unique ? "UNIQUE " : "") + "INDEX [" + st[at + 1].Text + "] ON [" + table + "] " + Lexer.Emit(Lexer.Range(st, next, close + 1)));
        }

        /// <summary>ALTER INDEX ALL|ix ON T REBUILD|REORGANIZE: SQLite's REINDEX.</summary>
        void AlterIndex(List<Tok> st)
        {
            int on = st.FindIndex(x => x.Is("ON"));
            if (on < 0) throw new SqlError(102, "Incorrect syntax near 'INDEX'.");
            int next;
            string table = TableName(st, on + 1, out next);
            if (Db.Table(table) == null)
                throw new SqlError(1088, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            if (next < st.Count && (st[next].Is("REBUILD") || st[next].Is("REORGANIZE")))
                Db.Exec("REINDEX [" + (st[2].Is("ALL") ? table : st[2].Text) + "]");
        }

        /// <summary>ALTER TABLE T ADD c type [, ...] / ALTER COLUMN c type / DROP COLUMN c.</summary>
        void AlterTable(List<Tok> st)
        {
            int i;
            string table = TableName(st, 2, out i);
            if (Db.Table(table) == null) throw new SqlError(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            if (i < st.Count && st[i].Is("ADD"))
            {
                i++;
                if (i < st.Count && st[i].Is("COLUMN")) i++;
                if (i < st.Count && TableConstraint.Contains(st[i].Text)) throw new SqlError(50000, "ALTER TABLE ADD CONSTRAINT is not supported by the SQL Server stand-in.");
                foreach (var item in Lexer.Split(st, i, st.Count).Where(x => x.Count > 0))
                {
                    var c = ColumnDef(item);
                    Db.Exec("ALTER TABLE [" + table + "] ADD COLUMN [" + c.Item1 + "] " + Lexer.Emit(c.Item3));
                    Db.SaveColumn(table, c.Item1, c.Item2);
                }
            }
            else if (i + 2 < st.Count && st[i].Is("ALTER") && st[i + 1].Is("COLUMN"))
            {
                // SQLite keeps the column's storage; only the declared SQL Server type changes.
                var c = ColumnDef(Lexer.Range(st, i + 2, st.Count));
                if (Db.Table(table).Find(c.Item1) == null) throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + c.Item1 + "' does not exist in table '" + table + "'.");
                Db.SaveColumn(table, c.Item1, c.Item2);
            }
            else if (i + 2 < st.Count && st[i].Is("DROP") && st[i + 1].Is("COLUMN"))
            {
                foreach (var item in Lexer.Split(st, i + 2, st.Count).Where(x => x.Count > 0))
                {
                    Db.Exec("ALTER TABLE [" + table + "] DROP COLUMN [" + item[0].Text + "]");
                    Db.Exec("DELETE FROM _mssql_columns WHERE tbl = @0 AND col = @1", table, item[0].Text);
                }
            }
            else throw new SqlError(50000, "This ALTER TABLE form is not supported by the SQL Server stand-in.");
            Db.LoadTable(table);
        }

        void DropTable(List<Tok> st)
        {
            int i = 2;
            bool ifExists = st.Count > 4 && st[2].Is("IF") && st[3].Is("EXISTS");
            if (ifExists) i = 4;
            foreach (var item in Lexer.Split(st, i, st.Count))
            {
                string table = TableName(item, 0);
                if (!ifExists && Db.Table(table) == null)
                    throw new SqlError(3701, "Cannot drop the table '" + table + "', because it does not exist or you do not have permission.");
                Db.Exec("DROP TABLE IF EXISTS [" + table + "]");
                Db.Exec("DELETE FROM _mssql_columns WHERE tbl = @0", table);
                Db.Tables.Remove(table);
            }
        }

        void DropIndex(List<Tok> st)
        {
            int i = st.Count > 4 && st[2].Is("IF") && st[3].Is("EXISTS") ? 4 : 2;
            // DROP INDEX ix ON T, or the older DROP INDEX T.ix
            string ix = i + 1 < st.Count && st[i + 1].Kind == K.Dot ? TableName(st, i) : st[i].Text;
            Db.Exec("DROP INDEX " + (i == 4 ? "IF EXISTS " : "") + "[" + ix + "]");
        }
        #endregion DDL - end

        #region Queries - start
        /// <summary>Translates and runs one statement; a SELECT's rows are read whole, so no SQLite lock outlives the call.</summary>
        Result RunSql(List<Tok> st, Dictionary<string, Param> ps, bool internalQuery = false)
        {
            var tr = new SqlTranslator(Db, this, ps).Translate(st);
            var res = new Result { Browse = Browse && !internalQuery };
            var w = st[0];
            res.CurCmd = (byte)(w.Is("SELECT") ? 0xC1 : w.Is("INSERT") ? 0xC3 : w.Is("DELETE") ? 0xC4 : w.Is("UPDATE") ? 0xC5 : 0);
            var paramTypes = new Dictionary<string, SqlType>();
            using (var cmd = Db.Conn.CreateCommand())
            {
                cmd.CommandText = tr.Sql;
                foreach (var name in tr.Params)
                {
                    Param p;
                    if (ps == null || !ps.TryGetValue(name, out p)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                    SqlType target;
                    tr.ParamTargets.TryGetValue(name, out target);
                    cmd.Parameters.Add(new SqliteParameter(name, Values.ToStorage(p.Value, target, Dmy) ?? DBNull.Value));
                    if (p.Type != null) paramTypes[name] = p.Type;
                }
                bool fmt = FmtOnly && !internalQuery;
                using (var r = cmd.ExecuteReader(fmt ? CommandBehavior.SchemaOnly : CommandBehavior.Default))
                {
                    if (r.FieldCount > 0)
                    {
                        ReadResult(r, tr, res, paramTypes, fmt);
                        res.Count = res.Rows.Count;
                    }
                    else res.Count = r.RecordsAffected;
                }
            }
            if (!internalQuery) RowCount = Math.Max(res.Count, 0);
            if (w.Is("INSERT") && res.Count > 0)
            {
                int i = st.Count > 1 && st[1].Is("INTO") ? 2 : 1;
                var tb = i < st.Count ? Db.Table(SqlTranslator.CleanName(TableName(SqlTranslator.Prepare(st), i))) : null;
                if (tb != null && tb.HasIdentity) LastIdentity = Convert.ToDecimal(Db.Scalar("SELECT last_insert_rowid()"), Inv);
            }
            if (NoCount && res.CurCmd != 0xC1) res.Count = -1;
            return res;
        }

        /// <summary>Reads the rows and types each column: a table column by its declared type, an expression by what it computes.</summary>
        void ReadResult(SqliteDataReader r, Translated tr, Result res, Dictionary<string, SqlType> paramTypes, bool fmtOnly)
        {
            int n = r.FieldCount;
            DataTable schema = null;
            try { schema = r.GetSchemaTable(); } catch (Exception) { }
            if (!fmtOnly)
                while (r.Read())
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    res.Rows.Add(row);
                }
            var cols = new List<ResultColumn>();
            var origin = new ColumnInfo[n];
            var baseTable = new string[n];
            for (int i = 0; i < n; i++)
            {
                baseTable[i] = schema != null && i < schema.Rows.Count ? schema.Rows[i]["BaseTableName"] as string : null;
                var bc = schema != null && i < schema.Rows.Count ? schema.Rows[i]["BaseColumnName"] as string : null;
                var tb = string.IsNullOrEmpty(baseTable[i]) ? null : Db.Table(baseTable[i]);
                origin[i] = tb == null || bc == null ? null : tb.Find(bc);
            }
            var items = MapItems(tr.SelectItems, n, i => !string.IsNullOrEmpty(baseTable[i]));
            var translator = new SqlTranslator(Db, this);
            for (int i = 0; i < n; i++)
            {
                var c = new ResultColumn { Name = r.GetName(i) };
                bool aliased = false;
                var e = items[i] == null ? null : SqlTranslator.WithoutAlias(items[i], out aliased);
                bool columnRef = e != null && ((e.Count == 1 && e[0].IsName) || (e.Count == 3 && e[1].Kind == K.Dot && e[2].IsName));
                if (e != null && !aliased) c.Name = columnRef ? e[e.Count - 1].Text : "";
                if (origin[i] != null)
                {
                    c.Type = origin[i].Type.Clone();
                    c.BaseTable = Db.Table(baseTable[i]).Name;
                    c.BaseColumn = origin[i].Name;
                }
                else
                {
                    c.Expression = string.IsNullOrEmpty(baseTable[i]);
                    if (e != null) c.Type = translator.InferType(e, tr.Tables, paramTypes);
                    if (c.Type == null && !c.Expression) c.Type = SqlDatabase.FromDeclared(r.GetDataTypeName(i) ?? "");
                    if (c.Type == null) c.Type = FromValues(res.Rows, i);
                    c.Type.Key = c.Type.Identity = false;
                    c.Type.Nullable = true;
                }
                if (c.Type.IsString && c.Type.Length > 0 && res.Rows.Any(row => row[i] is string && ((string)row[i]).Length > 4000)) c.Type.Length = -1;
                cols.Add(c);
            }
            res.Columns = cols;
            foreach (var row in res.Rows)
                for (int i = 0; i < n; i++)
                {
                    row[i] = Values.FromStorage(row[i], cols[i].Type, Dmy);
                    if (row[i] == null) cols[i].Type.Nullable = true;
                }
        }

        /// <summary>Which select-list item each result column comes from; a '*' item stands for the table columns it expands to.</summary>
        static List<Tok>[] MapItems(List<List<Tok>> items, int n, Func<int, bool> fromTable)
        {
            var map = new List<Tok>[n];
            if (items == null) return map;
            int ri = 0;
            for (int k = 0; k < items.Count && ri < n; k++)
            {
                if (!SqlTranslator.IsStar(items[k])) { map[ri++] = items[k]; continue; }
                int rest = items.Count - k - 1;
                while (ri < n - rest && fromTable(ri)) ri++;
            }
            return map;
        }

        static SqlType FromValues(List<object[]> rows, int i)
        {
            var v = rows.Select(x => x[i]).FirstOrDefault(x => x != null);
            if (v is long) return rows.All(x => x[i] == null || (x[i] is long && (long)x[i] >= int.MinValue && (long)x[i] <= int.MaxValue)) ? SqlType.Of("int") : SqlType.Of("bigint");
            if (v is double) return SqlType.Of("float");
            if (v is byte[]) return SqlType.Parse("varbinary", new[] { "max" }, false);
            if (v is string) return SqlType.Of("nvarchar", 4000);
            return SqlType.Of("int");
        }
        #endregion Queries - end
    }
}

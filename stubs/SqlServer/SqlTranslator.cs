// SQL Server stand-in for Rentavel's tests and runs: turns the T-SQL the program sends into SQLite's
// dialect with a plain list of token rewrites (no full T-SQL parser).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    #region Tokens - start
    public enum K { Word, Quoted, Str, Num, Blob, Param, Var, Op, LP, RP, Comma, Dot, Semi }

    /// <summary>One token. Text is the name without brackets, a string's value without quotes, a parameter's name in lower case.</summary>
    public class Tok
    {
        public K Kind;
        public string Text;
        public bool Sp;

        public bool Is(string word) { return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string op) { return Kind == K.Op && Text == op; }
        public bool IsName { get { return Kind == K.Word || Kind == K.Quoted; } }
        public Tok Copy() { return (Tok)MemberwiseClone(); }

        public string Out()
        {
            switch (Kind)
            {
                case K.Str: return "'" + Text.Replace("'", "''") + "'";
                case K.Quoted: return "[" + Text + "]";
                case K.Blob: return "X'" + Text + "'";
                default: return Text;
            }
        }

        public override string ToString() { return Out(); }
    }

    public static class Lexer
    {
        public static List<Tok> Lex(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            bool sp = false;
            while (i < n)
            {
                char c = s[i];
                char d = i + 1 < n ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c)) { sp = true; i++; continue; }
                if (c == '-' && d == '-') { while (i < n && s[i] != '\n') i++; sp = true; continue; }
                if (c == '/' && d == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? n : e + 2; sp = true; continue; }
                var t = new Tok { Sp = sp };
                sp = false;
                if ((c == 'N' || c == 'n') && d == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    t.Kind = c == '\'' ? K.Str : K.Quoted;
                    t.Text = sb.ToString();
                }
                else if (c == '@')
                {
                    int st = i;
                    i += d == '@' ? 2 : 1;
                    while (i < n && IsWordChar(s[i])) i++;
                    t.Kind = d == '@' ? K.Var : K.Param;
                    t.Text = s.Substring(st, i - st).ToLowerInvariant();
                }
                else if (c == '0' && (d == 'x' || d == 'X'))
                {
                    int st = i + 2;
                    i = st;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    t.Kind = K.Blob;
                    t.Text = s.Substring(st, i - st);
                    if (t.Text.Length % 2 == 1) t.Text = "0" + t.Text;
                }
                else if (char.IsDigit(c) || (c == '.' && char.IsDigit(d)))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    t.Kind = K.Num;
                    t.Text = s.Substring(st, i - st);
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < n && IsWordChar(s[i])) i++;
                    t.Kind = K.Word;
                    t.Text = s.Substring(st, i - st);
                }
                else
                {
                    i++;
                    switch (c)
                    {
                        case '(': t.Kind = K.LP; break;
                        case ')': t.Kind = K.RP; break;
                        case ',': t.Kind = K.Comma; break;
                        case '.': t.Kind = K.Dot; break;
                        case ';': t.Kind = K.Semi; break;
                        default: t.Kind = K.Op; break;
                    }
                    t.Text = c.ToString();
                    string two = c.ToString() + d;
                    if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "!<" || two == "!>" || two == "||") { t.Text = two; i++; }
                }
                list.Add(t);
            }
            return list;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$'; }

        /// <summary>New tokens for a piece of SQL text, the first one spaced off.</summary>
        public static List<Tok> L(string sql)
        {
            var t = Lex(sql);
            if (t.Count > 0) t[0].Sp = true;
            return t;
        }

        public static string Emit(IList<Tok> t)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                if (i > 0 && (t[i].Sp || (WordLike(t[i - 1]) && WordLike(t[i])))) sb.Append(' ');
                sb.Append(t[i].Out());
            }
            return sb.ToString();
        }

        static bool WordLike(Tok t) { return t.Kind == K.Word || t.Kind == K.Quoted || t.Kind == K.Num || t.Kind == K.Param || t.Kind == K.Var || t.Kind == K.Str; }

        /// <summary>Index of the ')' that closes the '(' at open, or -1.</summary>
        public static int Close(IList<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Kind == K.LP) d++;
                else if (t[i].Kind == K.RP && --d == 0) return i;
            }
            return -1;
        }

        /// <summary>Index of the '(' that the ')' at close ends, or -1.</summary>
        public static int Open(IList<Tok> t, int close)
        {
            int d = 0;
            for (int i = close; i >= 0; i--)
            {
                if (t[i].Kind == K.RP) d++;
                else if (t[i].Kind == K.LP && --d == 0) return i;
            }
            return -1;
        }

        /// <summary>The comma-separated parts between from and to (exclusive), split at depth 0.</summary>
        public static List<List<Tok>> Split(IList<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Kind == K.LP) d++;
                if (t[i].Kind == K.RP) d--;
                if (t[i].Kind == K.Comma && d == 0) { res.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            res.Add(cur);
            return res;
        }

        public static List<Tok> Range(IList<Tok> t, int from, int to)
        {
            var r = new List<Tok>();
            for (int i = from; i < to && i < t.Count; i++) r.Add(t[i]);
            return r;
        }

        static readonly HashSet<string> SetOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FMTONLY", "NO_BROWSETABLE", "NOCOUNT", "ANSI_NULLS", "ANSI_WARNINGS", "ANSI_PADDING", "ANSI_NULL_DFLT_ON", "ANSI_DEFAULTS", "ARITHABORT",
            "CONCAT_NULL_YIELDS_NULL", "QUOTED_IDENTIFIER", "DATEFORMAT", "DATEFIRST", "LANGUAGE", "TEXTSIZE", "TRANSACTION", "IMPLICIT_TRANSACTIONS",
            "XACT_ABORT", "LOCK_TIMEOUT", "IDENTITY_INSERT", "ROWCOUNT", "NUMERIC_ROUNDABORT", "CURSOR_CLOSE_ON_COMMIT", "DEADLOCK_PRIORITY", "STATISTICS"
        };

        /// <summary>Splits a batch into statements: at ';', at GO lines, and before SET options, EXEC and USE.</summary>
        public static List<List<Tok>> Statements(string sql)
        {
            var res = new List<List<Tok>>();
            foreach (var part in Regex.Split(sql, @"^\s*GO\s*(?:--[^\n]*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                res.AddRange(Statements(Lex(part)));
            return res;
        }

        public static List<List<Tok>> Statements(List<Tok> t)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0, block = 0;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (depth == 0 && block == 0 && cur.Count > 0 && !cur[0].Is("IF") && !cur[0].Is("INSERT") && StartsStatement(t, i))
                {
                    res.Add(cur);
                    cur = new List<Tok>();
                }
                if (k.Kind == K.LP) depth++;
                else if (k.Kind == K.RP) depth--;
                else if (depth == 0 && (k.Is("CASE") || (k.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION")))))) block++;
                else if (depth == 0 && k.Is("END") && block > 0) block--;
                if (k.Kind == K.Semi && depth == 0 && block == 0)
                {
                    if (i + 1 < t.Count && t[i + 1].Is("ELSE")) continue;
                    if (cur.Count > 0) res.Add(cur);
                    cur = new List<Tok>();
                    continue;
                }
                cur.Add(k);
            }
            if (cur.Count > 0) res.Add(cur);
            return res;
        }

        static bool StartsStatement(List<Tok> t, int i)
        {
            if (t[i].Is("SET")) return i + 1 < t.Count && SetOptions.Contains(t[i + 1].Text);
            return t[i].Is("EXEC") || t[i].Is("EXECUTE") || t[i].Is("USE");
        }
    }
    #endregion Tokens - end

    #region SqlTranslator - start
    /// <summary>One statement in SQLite's dialect, and what the server needs to type its parameters and result columns.</summary>
    public class Translated
    {
        public string Sql;
        public List<Tok> Tokens;                         // the T-SQL tokens after the dbo./catalog rewrites
        public HashSet<string> Tables;                   // the known tables the statement names
        public Dictionary<string, SqlType> ParamTargets; // parameters written to or compared with typed columns
        public HashSet<string> Params;                   // every parameter the statement uses
        public List<List<Tok>> SelectItems;              // the select list of a SELECT, for typing expressions
    }

    public class SqlTranslator
    {
        readonly SqlDatabase Db;
        readonly SqlSession S;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        readonly Dictionary<string, Param> Ps;

        public SqlTranslator(SqlDatabase db, SqlSession s, Dictionary<string, Param> ps = null) { Db = db; S = s; Ps = ps; }

        bool StringParam(Tok t) { Param p; return t.Kind == K.Param && Ps != null && Ps.TryGetValue(t.Text, out p) && p.Value is string; }

        public Translated Translate(List<Tok> stmt)
        {
            var t = Prepare(stmt);
            var tr = new Translated { Tokens = t.Select(x => x.Copy()).ToList(), Tables = TablesOf(t), ParamTargets = new Dictionary<string, SqlType>() };
            tr.SelectItems = SelectItems(tr.Tokens);
            NormalizeLiterals(t, tr);
            NormalizeInsert(t, tr);
            t = Functions(t, tr);
            Top(t);
            Hints(t);
            Concat(t, tr.Tables);
            if (t.Count > 1 && t[0].Is("DELETE") && !t[1].Is("FROM")) t.Insert(1, new Tok { Kind = K.Word, Text = "FROM", Sp = true });
            if (t.Count > 1 && t[0].Is("INSERT") && !t[1].Is("INTO")) t.Insert(1, new Tok { Kind = K.Word, Text = "INTO", Sp = true });
            tr.Params = new HashSet<string>(t.Where(x => x.Kind == K.Param).Select(x => x.Text));
            tr.Sql = Lexer.Emit(t);
            return tr;
        }

        #region Names - start
        /// <summary>Copies the tokens and drops dbo. (and db.dbo.) prefixes; sys.X and INFORMATION_SCHEMA.X become the temp views sys_X and INFORMATION_SCHEMA_X.</summary>
        public static List<Tok> Prepare(List<Tok> stmt)
        {
            var t = stmt.Select(x => x.Copy()).ToList();
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (!t[i].IsName || t[i + 1].Kind != K.Dot || (i > 0 && t[i - 1].Kind == K.Dot)) continue;
                string name = t[i].Text;
                if (i + 3 < t.Count && t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Kind == K.Dot)
                    { t[i + 4 < t.Count ? i + 4 : i].Sp = t[i].Sp; t.RemoveRange(i, 4); i--; continue; }
                if (i + 2 < t.Count && t[i + 2].Kind == K.Dot)
                    { t[i + 3 < t.Count ? i + 3 : i].Sp = t[i].Sp; t.RemoveRange(i, 3); i--; continue; }
                if (name.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    { t[i + 2 < t.Count ? i + 2 : i].Sp = t[i].Sp; t.RemoveRange(i, 2); i--; continue; }
                if ((name.Equals("sys", StringComparison.OrdinalIgnoreCase) || name.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) && i + 2 < t.Count && t[i + 2].IsName)
                {
                    t[i] = new Tok { Kind = K.Word, Text = name + "_" + t[i + 2].Text, Sp = t[i].Sp };
                    t.RemoveRange(i + 1, 2);
                    if (t[i].Text.Equals("sys_dm_db_index_physical_stats", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Kind == K.LP)
                    {
                        int c = Lexer.Close(t, i + 1);
                        if (c > 0) t.RemoveRange(i + 1, c - i);
                    }
                }
            }
            return t;
        }

        /// <summary>A name written as a string, e.g. N'[dbo].[T]', without brackets and schema.</summary>
        public static string CleanName(string s)
        {
            var parts = s.Split('.');
            return parts[parts.Length - 1].Trim().TrimStart('[').TrimEnd(']');
        }

        HashSet<string> TablesOf(List<Tok> t)
        {
            var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var k in t) if (k.IsName && Db.Tables.ContainsKey(k.Text)) set.Add(k.Text);
            return set;
        }

        /// <summary>The declared type of the column named at t[i] (qualified by t[i-2] when t[i-1] is '.').</summary>
        public SqlType ColumnType(IList<Tok> t, int i, HashSet<string> tables)
        {
            if (i < 0 || i >= t.Count || !t[i].IsName) return null;
            var q = i >= 2 && t[i - 1].Kind == K.Dot && t[i - 2].IsName ? Db.Table(t[i - 2].Text) : null;
            if (q != null) { var c = q.Find(t[i].Text); return c == null ? null : c.Type; }
            foreach (var tn in tables)
            {
                var c = Db.Table(tn).Find(t[i].Text);
                if (c != null) return c.Type;
            }
            return null;
        }
        #endregion Names - end

        #region Literals - start
        static readonly HashSet<string> Compare = new HashSet<string> { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>" };

        /// <summary>String literals and parameters compared with or assigned to a date, time or bit column
        /// take that column's stored form ('true' becomes 1, '20240501' becomes '2024-05-01 00:00:00.000').</summary>
        void NormalizeLiterals(List<Tok> t, Translated tr)
        {
            for (int i = 0; i < t.Count; i++)
                if (t[i].Kind == K.Str || t[i].Kind == K.Param)
                    Normalize(t, i, SubjectType(t, i, tr.Tables), tr);
        }

        void Normalize(List<Tok> t, int i, SqlType ty, Translated tr)
        {
            if (ty == null || !(ty.IsDate || ty.IsTime || ty.IsBit)) return;
            if (t[i].Kind == K.Param) { tr.ParamTargets[t[i].Text] = ty; return; }
            if (t[i].Kind != K.Str) return;
            var v = Values.ToStorage(t[i].Text, ty, S.Dmy);
            if (v is string) t[i].Text = (string)v;
            else if (v is long) { t[i].Kind = K.Num; t[i].Text = ((long)v).ToString(Inv); }
        }

        SqlType SubjectType(List<Tok> t, int i, HashSet<string> tables)
        {
            int j = i - 1;
            if (j < 0) return null;
            if (t[j].Kind == K.Op && Compare.Contains(t[j].Text)) return OperandType(t, j - 1, tables);
            if (t[j].Is("BETWEEN")) return OperandType(t, j - 1, tables);
            if (t[j].Is("AND") && j >= 2 && t[j - 2].Is("BETWEEN")) return OperandType(t, j - 3, tables);
            if (t[j].Kind == K.LP || t[j].Kind == K.Comma)
            {
                int d = 0;
                for (int k = j; k >= 0; k--)
                {
                    if (t[k].Kind == K.RP) d++;
                    else if (t[k].Kind == K.LP && d-- == 0) return k > 0 && t[k - 1].Is("IN") ? OperandType(t, k - 2, tables) : null;
                }
            }
            return null;
        }

        SqlType OperandType(List<Tok> t, int e, HashSet<string> tables)
        {
            if (e >= 0 && t[e].Is("NOT")) e--;
            if (e < 0) return null;
            if (t[e].IsName) return ColumnType(t, e, tables);
            if (t[e].Kind == K.RP)
            {
                int open = Lexer.Open(t, e);
                if (open > 0) return CastTarget(t, open - 1);
            }
            return null;
        }

        /// <summary>The target type of CAST(x AS type) or CONVERT(type, x) starting at t[k], else null.</summary>
        static SqlType CastTarget(IList<Tok> t, int k)
        {
            if (k < 0 || k + 1 >= t.Count || t[k + 1].Kind != K.LP) return null;
            int close = Lexer.Close(t, k + 1);
            if (close < 0) return null;
            if (t[k].Is("CONVERT") || t[k].Is("TRY_CONVERT"))
                return ReadType(t, k + 2, close);
            if (t[k].Is("CAST") || t[k].Is("TRY_CAST"))
            {
                int d = 0;
                for (int i = k + 2; i < close; i++)
                {
                    if (t[i].Kind == K.LP) d++;
                    if (t[i].Kind == K.RP) d--;
                    if (d == 0 && t[i].Is("AS")) return ReadType(t, i + 1, close);
                }
            }
            return null;
        }

        /// <summary>Reads a type such as nvarchar(100) or [decimal](18, 2) at t[i].</summary>
        public static SqlType ReadType(IList<Tok> t, int i, int limit, bool inCast = true)
        {
            if (i >= limit || !t[i].IsName) return null;
            string[] args = null;
            if (i + 1 < limit && t[i + 1].Kind == K.LP)
            {
                int c = Lexer.Close(t, i + 1);
                if (c > 0) args = Lexer.Split(t, i + 2, c).Select(a => string.Concat(a.Select(x => x.Text))).ToArray();
            }
            try { return SqlType.Parse(t[i].Text, args, inCast); } catch (Exception) { return null; }
        }

        /// <summary>INSERT INTO T (cols) VALUES (...): a string or parameter in a date, time or bit column's place.</summary>
        void NormalizeInsert(List<Tok> t, Translated tr)
        {
            if (t.Count < 3 || !t[0].Is("INSERT")) return;
            int i = t[1].Is("INTO") ? 2 : 1;
            var tb = i < t.Count ? Db.Table(t[i].Text) : null;
            if (tb == null) return;
            i++;
            var cols = tb.Columns.Select(c => c.Name).ToList();
            if (i < t.Count && t[i].Kind == K.LP)
            {
                int c = Lexer.Close(t, i);
                if (c < 0) return;
                cols = Lexer.Split(t, i + 1, c).Select(p => p.Count > 0 ? p[p.Count - 1].Text : "").ToList();
                i = c + 1;
            }
            if (i >= t.Count || !t[i].Is("VALUES")) return;
            i++;
            while (i < t.Count && t[i].Kind == K.LP)
            {
                int c = Lexer.Close(t, i);
                if (c < 0) return;
                int k = 0, d = 0, start = i + 1;
                for (int j = i + 1; j <= c; j++)
                {
                    if (t[j].Kind == K.LP) d++;
                    if (t[j].Kind == K.RP && j < c) d--;
                    if (d == 0 && (t[j].Kind == K.Comma || j == c))
                    {
                        if (j - start == 1 && k < cols.Count)
                        {
                            var col = tb.Find(cols[k]);
                            if (col != null) Normalize(t, start, col.Type, tr);
                        }
                        k++;
                        start = j + 1;
                    }
                }
                i = c + 1;
                if (i < t.Count && t[i].Kind == K.Comma) i++;
            }
        }
        #endregion Literals - end

        #region Functions - start
        /// <summary>Rewrites the T-SQL functions and @@ values; arguments are rewritten first.</summary>
        List<Tok> Functions(List<Tok> t, Translated tr)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Kind == K.Var) { var v = Var(k.Text); if (v != null) { v[0].Sp = k.Sp; o.AddRange(v); continue; } }
                if (k.Is("CURRENT_TIMESTAMP")) { var v = Lexer.L(Now); v[0].Sp = k.Sp; o.AddRange(v); continue; }
                if (k.Kind == K.Word && i + 1 < t.Count && t[i + 1].Kind == K.LP && !(i > 0 && t[i - 1].Kind == K.Dot))
                {
                    int c = Lexer.Close(t, i + 1);
                    if (c > 0)
                    {
                        var raw = c == i + 2 ? new List<List<Tok>>() : Lexer.Split(t, i + 2, c);
                        var rep = Function(k.Text.ToUpperInvariant(), raw, tr);
                        if (rep != null) { rep[0].Sp = k.Sp; o.AddRange(rep); i = c; continue; }
                    }
                }
                o.Add(k);
            }
            return o;
        }

        List<Tok> Function(string name, List<List<Tok>> raw, Translated tr)
        {
            Func<int, List<Tok>> a = n => Functions(raw[n], tr);
            switch (name)
            {
                case "GETDATE": case "SYSDATETIME": return Lexer.L(Now);
                case "GETUTCDATE": return Lexer.L("strftime('%Y-%m-%d %H:%M:%f','now')");
                case "ISNULL": return Call("IFNULL", raw.Select((x, n) => a(n)));
                case "LEN": return Join(Lexer.L("length(rtrim("), a(0), Lexer.L("))"));
                case "SUBSTRING": return Call("substr", raw.Select((x, n) => a(n)));
                // CHARINDEX here passes only the first two arguments to instr, so a third argument
                // (the start position) is ignored, unlike SQL Server, which begins the search at
                // that position.
                case "CHARINDEX": return Call("instr", new[] { a(1), a(0) });
                case "LEFT": return raw.Count == 2 ? Join(Lexer.L("substr("), a(0), Lexer.L(",1,"), a(1), Lexer.L(")")) : null;
                case "RIGHT": return raw.Count == 2 ? Join(Lexer.L("substr("), a(0), Lexer.L(",-("), a(1), Lexer.L("))")) : null;
                case "COUNT_BIG": return Call("COUNT", raw.Select((x, n) => a(n)));
                case "YEAR": return Join(Lexer.L("CAST(strftime('%Y',"), a(0), Lexer.L(") AS INTEGER)"));
                case "MONTH": return Join(Lexer.L("CAST(strftime('%m',"), a(0), Lexer.L(") AS INTEGER)"));
                case "DAY": return Join(Lexer.L("CAST(strftime('%d',"), a(0), Lexer.L(") AS INTEGER)"));
                case "DATEPART":
                    {
                        var f = DatePart(raw[0]);
                        return f == null ? null : Join(Lexer.L("(CAST(strftime('" + f + "',"), a(1), Lexer.L(") AS INTEGER)" + (f == "%w" ? "+1)" : ")")));
                    }
                case "DATEADD":
                    {
                        string p = raw[0].Count == 1 ? raw[0][0].Text.ToLowerInvariant() : "";
                        string unit = p.StartsWith("y") ? "years" : p.StartsWith("q") ? "months" : p == "m" || p.StartsWith("mm") || p.StartsWith("mo") ? "months"
                                    : p.StartsWith("w") ? "days" : p.StartsWith("h") ? "hours" : p == "n" || p.StartsWith("mi") ? "minutes" : p.StartsWith("s") ? "seconds" : "days";
                        string mul = p.StartsWith("q") ? "*3" : p.StartsWith("w") ? "*7" : "";
                        return Join(Lexer.L("strftime('%Y-%m-%d %H:%M:%f',"), a(2), Lexer.L(",(("), a(1), Lexer.L(")" + mul + ")||' " + unit + "')"));
                    }
                case "DATEDIFF":
                    {
                        string p = raw[0].Count == 1 ? raw[0][0].Text.ToLowerInvariant() : "";
                        List<Tok> x = a(1), y = a(2);
                        if (p.StartsWith("y")) return Join(Lexer.L("(CAST(strftime('%Y',"), y, Lexer.L(") AS INTEGER)-CAST(strftime('%Y',"), x, Lexer.L(") AS INTEGER))"));
                        if (p == "m" || p.StartsWith("mm") || p.StartsWith("mo"))
                            return Join(Lexer.L("((CAST(strftime('%Y',"), y, Lexer.L(") AS INTEGER)-CAST(strftime('%Y',"), x, Lexer.L(") AS INTEGER))*12+CAST(strftime('%m',"),
                                        y, Lexer.L(") AS INTEGER)-CAST(strftime('%m',"), x, Lexer.L(") AS INTEGER))"));
                        // Unlike SQL Server, week, quarter and millisecond dateparts are counted
                        // in days: they match none of the prefixes here and fall to the "%Y-%m-%d"
                        // format with no multiplier. SQL Server counts the week, quarter or
                        // millisecond boundaries crossed.
                        string fmt = p.StartsWith("h") ? "%Y-%m-%d %H:00:00" : p == "n" || p.StartsWith("mi") ? "%Y-%m-%d %H:%M:00" : p.StartsWith("s") ? "%Y-%m-%d %H:%M:%S" : "%Y-%m-%d";
                        string mul = p.StartsWith("h") ? "*24" : p == "n" || p.StartsWith("mi") ? "*1440" : p.StartsWith("s") ? "*86400" : "";
                        return Join(Lexer.L("CAST(round((julianday(strftime('" + fmt + "',"), y, Lexer.L("))-julianday(strftime('" + fmt + "',"), x, Lexer.L(")))" + mul + ") AS INTEGER)"));
                    }
                case "CAST": case "TRY_CAST":
                    {
                        if (raw.Count != 1) return null;
                        var arg = raw[0];
                        int d = 0;
                        for (int i = 0; i < arg.Count; i++)
                        {
                            if (arg[i].Kind == K.LP) d++;
                            if (arg[i].Kind == K.RP) d--;
                            if (d == 0 && arg[i].Is("AS")) return ConvertTo(Functions(Lexer.Range(arg, 0, i), tr), ReadType(arg, i + 1, arg.Count), null);
                        }
                        return null;
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        if (raw.Count < 2) return null;
                        var ty = ReadType(raw[0], 0, raw[0].Count);
                        string style = raw.Count > 2 && raw[2].Count == 1 ? raw[2][0].Text : null;
                        return ConvertTo(a(1), ty, style);
                    }
                case "OBJECT_ID":
                    {
                        var x = a(0);
                        if (x.Count == 1 && x[0].Kind == K.Str) x[0].Text = CleanName(x[0].Text);
                        // The result is the SQLite row id of a table or view. Any second argument
                        // (the object type) is ignored, and other kinds of objects always give
                        // NULL. In SQL Server, OBJECT_ID also finds procedures, constraints and
                        // other objects.
                        return Join(Lexer.L("(SELECT rowid FROM main.sqlite_master WHERE type IN ('table','view') AND name ="), x, Lexer.L("COLLATE NOCASE)"));
                    }
                case "COL_LENGTH":
                    {
                        if (raw.Count == 2 && raw[0].Count == 1 && raw[0][0].Kind == K.Str && raw[1].Count == 1 && raw[1][0].Kind == K.Str)
                        {
                            var tb = Db.Table(CleanName(raw[0][0].Text));
                            var col = tb == null ? null : tb.Find(raw[1][0].Text);
                            return Lexer.L(col == null ? "NULL" : col.Type.ByteLength.ToString(Inv));
                        }
                        // When the arguments are not two plain string literals, this gives 1 for
                        // an existing column and NULL otherwise. SQL Server returns the column's
                        // defined length in bytes.
                        return Join(Lexer.L("(SELECT 1 FROM pragma_table_info("), a(0), Lexer.L(") WHERE name ="), a(1), Lexer.L("COLLATE NOCASE)"));
                    }
                // Only no argument or this database's own name gives 1; any other name gives NULL.
                // SQL Server returns the id of any existing database, and the current database's
                // id need not be 1.
                case "DB_ID": return Lexer.L(raw.Count == 0 || (raw[0].Count == 1 && raw[0][0].Kind == K.Str && raw[0][0].Text.Equals(Db.Name, StringComparison.OrdinalIgnoreCase)) ? "1" : "NULL");
                // Any argument is ignored, and this database's name is always returned. SQL
                // Server's DB_NAME(id) names the database with that id.
                case "DB_NAME": return new List<Tok> { new Tok { Kind = K.Str, Text = Db.Name, Sp = true } };
                // SCOPE_IDENTITY gives the same value as @@identity, the session's last identity.
                // In SQL Server, SCOPE_IDENTITY is limited to the current scope, so an identity
                // inserted by a trigger would make the two differ.
                case "SCOPE_IDENTITY": return Var("@@identity");
                case "IDENT_CURRENT":
                    {
                        var x = a(0);
                        if (x.Count == 1 && x[0].Kind == K.Str) x[0].Text = CleanName(x[0].Text);
                        return Join(Lexer.L("(SELECT seq FROM sqlite_sequence WHERE name ="), x, Lexer.L("COLLATE NOCASE)"));
                    }
            }
            return null;
        }

        List<Tok> Var(string name)
        {
            switch (name)
            {
                case "@@identity": return Lexer.L(S.LastIdentity == null ? "NULL" : S.LastIdentity.Value.ToString(Inv));
                case "@@rowcount": return Lexer.L(S.RowCount.ToString(Inv));
                case "@@spid": return Lexer.L(S.Spid.ToString(Inv));
                // @@trancount is always 0 in this stub, even inside BEGIN TRANSACTION. SQL Server
                // reports the number of open transactions.
                case "@@trancount": return Lexer.L("0");
                case "@@error": return Lexer.L(S.LastError.ToString(Inv));
                case "@@version": return new List<Tok> { new Tok { Kind = K.Str, Text = "Microsoft SQL Server 2012 - stand-in for Rentavel on SQLite", Sp = true } };
            }
            return null;
        }

        static string DatePart(List<Tok> p)
        {
            string s = p.Count == 1 ? p[0].Text.ToLowerInvariant() : "";
            switch (s)
            {
                case "year": case "yy": case "yyyy": return "%Y";
                case "month": case "mm": case "m": return "%m";
                case "day": case "dd": case "d": return "%d";
                case "hour": case "hh": return "%H";
                case "minute": case "mi": case "n": return "%M";
                case "second": case "ss": case "s": return "%S";
                case "weekday": case "dw": return "%w";
                case "dayofyear": case "dy": case "y": return "%j";
            }
            return null;
        }

        /// <summary>CAST/CONVERT: a date keeps the canonical text with the time cut off; numbers and text use SQLite's CAST.</summary>
        List<Tok> ConvertTo(List<Tok> x, SqlType ty, string style)
        {
            if (ty == null) return null;
            if (x.Count == 1 && x[0].Kind == K.Str && (ty.IsDate || ty.IsTime || ty.IsBit))
            {
                var v = Values.ToStorage(x[0].Text, ty, S.Dmy);
                if (v is long) return Lexer.L(((long)v).ToString(Inv));
                return new List<Tok> { new Tok { Kind = K.Str, Text = Convert.ToString(v, Inv), Sp = true } };
            }
            if (ty.Name == "date") return Join(Lexer.L("(substr("), x, Lexer.L(",1,10)||' 00:00:00.000')"));
            if (ty.IsDate || ty.IsTime) return Join(Lexer.L("("), x, Lexer.L(")"));
            if (ty.IsString && style != null)
            {
                string f = null;
                switch (style)
                {
                    case "101": f = "%m/%d/%Y"; break;
                    case "103": f = "%d/%m/%Y"; break;
                    case "104": f = "%d.%m.%Y"; break;
                    case "108": f = "%H:%M:%S"; break;
                    case "112": f = "%Y%m%d"; break;
                    case "120": f = "%Y-%m-%d %H:%M:%S"; break;
                    case "121": f = "%Y-%m-%d %H:%M:%f"; break;
                    case "23": f = "%Y-%m-%d"; break;
                }
                if (f != null) return Join(Lexer.L("strftime('" + f + "',"), x, Lexer.L(")"));
            }
            // A style that is not listed above is ignored, and a plain CAST is emitted. SQL Server
            // applies many more CONVERT styles.
            return Join(Lexer.L("CAST("), x, Lexer.L("AS " + ty.Affinity + ")"));
        }

        static List<Tok> Call(string name, IEnumerable<List<Tok>> args)
        {
            var o = Lexer.L(name + "(");
            bool first = true;
            foreach (var arg in args)
            {
                if (!first) o.Add(new Tok { Kind = K.Comma, Text = "," });
                o.AddRange(arg);
                first = false;
            }
            o.Add(new Tok { Kind = K.RP, Text = ")" });
            return o;
        }

        static List<Tok> Join(params List<Tok>[] parts)
        {
            var o = new List<Tok>();
            foreach (var p in parts) o.AddRange(p);
            return o;
        }
        #endregion Functions - end

        #region Clauses - start
        /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that SELECT.</summary>
        static void Top(List<Tok> t)
        {
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL"))) continue;
                List<Tok> n;
                int end;
                if (t[i + 1].Kind == K.LP) { end = Lexer.Close(t, i + 1); if (end < 0) return; n = Lexer.Range(t, i + 2, end); }
                else { end = i + 1; n = new List<Tok> { t[i + 1] }; }
                // PERCENT is dropped, so TOP 10 PERCENT becomes LIMIT 10 rows. SQL Server returns
                // that percentage of the rows.
                if (end + 1 < t.Count && t[end + 1].Is("PERCENT")) end++;
                // WITH TIES is dropped, so rows that tie with the last one are not added. SQL
                // Server returns them.
                if (end + 2 < t.Count && t[end + 1].Is("WITH") && t[end + 2].Is("TIES")) end += 2;
                t.RemoveRange(i, end - i + 1);
                int d = 0, j = i;
                for (; j < t.Count; j++)
                {
                    if (t[j].Kind == K.LP) d++;
                    if (t[j].Kind == K.RP && d-- == 0) break;
                    if (d == 0 && (t[j].Kind == K.Semi || t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT"))) break;
                }
                var lim = Lexer.L("LIMIT");
                foreach (var x in n) lim.Add(x.Copy());
                lim[1].Sp = true;
                t.InsertRange(j, lim);
            }
        }

        static readonly HashSet<string> HintWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "READPAST", "NOWAIT", "XLOCK", "READCOMMITTED", "SERIALIZABLE", "REPEATABLEREAD" };

        /// <summary>Drops table hints: WITH (NOLOCK), (NOLOCK).</summary>
        static void Hints(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.LP || i + 1 >= t.Count || !HintWords.Contains(t[i + 1].Text)) continue;
                int c = Lexer.Close(t, i);
                if (c < 0 || !Lexer.Range(t, i + 1, c).All(x => x.Kind == K.Comma || HintWords.Contains(x.Text))) continue;
                // Locking and isolation hints are removed, so they have no effect here. SQL Server
                // applies them to the table they follow.
                int from = i > 0 && t[i - 1].Is("WITH") ? i - 1 : i;
                t.RemoveRange(from, c - from + 1);
                i = from - 1;
            }
        }

        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "substr", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "strftime", "quote", "printf", "char" };

        /// <summary>'+' next to a string operand (a literal, a text column, a string function or CAST AS TEXT) becomes '||'.</summary>
        void Concat(List<Tok> t, HashSet<string> tables)
        {
            for (int i = 1; i + 1 < t.Count; i++)
                if (t[i].IsOp("+") && (StringEnd(t, i - 1, tables) || StringStart(t, i + 1, tables))) t[i].Text = "||";
        }

        bool StringEnd(List<Tok> t, int e, HashSet<string> tables)
        {
            if (t[e].Kind == K.Str || t[e].IsOp("||") || StringParam(t[e])) return true;
            if (t[e].IsName) { var ty = ColumnType(t, e, tables); return ty != null && ty.IsString; }
            if (t[e].Kind == K.RP)
            {
                int open = Lexer.Open(t, e);
                if (open > 0 && StringFunctions.Contains(t[open - 1].Text)) return true;
                return open > 0 && t[open - 1].Is("CAST") && t[e - 1].Is("TEXT") && t[e - 2].Is("AS");
            }
            return false;
        }

        bool StringStart(List<Tok> t, int s, HashSet<string> tables)
        {
            if (t[s].Kind == K.Str || StringParam(t[s])) return true;
            if (!t[s].IsName) return false;
            if (s + 1 < t.Count && t[s + 1].Kind == K.LP)
            {
                int c = Lexer.Close(t, s + 1);
                return c > 0 && StringEnd(t, c, tables);
            }
            if (s + 2 < t.Count && t[s + 1].Kind == K.Dot) s += 2;
            var ty = ColumnType(t, s, tables);
            return ty != null && ty.IsString;
        }
        #endregion Clauses - end

        #region Typing - start
        static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "UNION", "HAVING", "EXCEPT", "INTERSECT", "OPTION", "FOR" };

        /// <summary>The items of a SELECT's select list.</summary>
        static List<List<Tok>> SelectItems(List<Tok> t)
        {
            if (t.Count < 2 || !t[0].Is("SELECT")) return null;
            int i = 1;
            if (t[i].Is("ALL") || t[i].Is("DISTINCT")) i++;
            if (i < t.Count && t[i].Is("TOP"))
            {
                i += i + 1 < t.Count && t[i + 1].Kind == K.LP ? Lexer.Close(t, i + 1) - i + 1 : 2;
                if (i < t.Count && t[i].Is("PERCENT")) i++;
                if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
            }
            int d = 0, end = i;
            for (; end < t.Count; end++)
            {
                if (t[end].Kind == K.LP) d++;
                if (t[end].Kind == K.RP) d--;
                if (d == 0 && (t[end].Kind == K.Semi || ListEnd.Contains(t[end].Text) && t[end].Kind == K.Word)) break;
            }
            return Lexer.Split(t, i, end);
        }

        public static bool IsStar(List<Tok> item) { return item.Count > 0 && item[item.Count - 1].IsOp("*") && (item.Count == 1 || (item.Count == 3 && item[1].Kind == K.Dot)); }

        /// <summary>The item without its alias ("x AS y", "x y").</summary>
        public static List<Tok> WithoutAlias(List<Tok> e, out bool aliased)
        {
            aliased = false;
            int n = e.Count;
            if (n >= 3 && e[n - 2].Is("AS")) { aliased = true; return Lexer.Range(e, 0, n - 2); }
            if (n >= 2 && (e[n - 1].IsName || e[n - 1].Kind == K.Str) && !e[n - 1].Is("END") && e[n - 2].Kind != K.Dot && e[n - 2].Kind != K.Op
                && !(e[n - 2].Kind == K.Word && (e[n - 2].Is("CASE") || e[n - 2].Is("ELSE") || e[n - 2].Is("THEN") || e[n - 2].Is("DISTINCT"))))
            { aliased = true; return Lexer.Range(e, 0, n - 1); }
            if (n >= 3 && e[1].IsOp("=") && e[0].IsName) { aliased = true; return Lexer.Range(e, 2, n); }
            return e;
        }

        /// <summary>The SQL Server type of a select-list expression, e.g. COUNT(*) int, MAX(col) col's type, GETDATE() datetime; null when unknown.</summary>
        public SqlType InferType(List<Tok> e, HashSet<string> tables, Dictionary<string, SqlType> paramTypes)
        {
            while (e.Count > 2 && e[0].Kind == K.LP && Lexer.Close(e, 0) == e.Count - 1) e = Lexer.Range(e, 1, e.Count - 1);
            if (e.Count == 0) return null;
            // An arithmetic or concatenation expression: text wins, then float, else the first operand's type.
            var operands = new List<List<Tok>>();
            int d = 0, start = 0;
            for (int i = 0; i < e.Count; i++)
            {
                if (e[i].Kind == K.LP) d++;
                if (e[i].Kind == K.RP) d--;
                if (d == 0 && i > start && e[i].Kind == K.Op && "+-*/%||".Contains(e[i].Text) && !e[start].Is("CASE")) { operands.Add(Lexer.Range(e, start, i)); start = i + 1; }
            }
            if (operands.Count > 0)
            {
                operands.Add(Lexer.Range(e, start, e.Count));
                var types = operands.Select(o => InferType(o, tables, paramTypes)).ToList();
                if (types.Any(x => x != null && x.IsString) || e.Any(x => x.IsOp("||"))) return SqlType.Of("nvarchar", 4000);
                if (types.Any(x => x != null && x.IsFloat)) return SqlType.Of("float");
                return types[0];
            }
            var k = e[0];
            if (e.Count == 1)
            {
                switch (k.Kind)
                {
                    case K.Str: return SqlType.Of("nvarchar", 4000);
                    case K.Num:
                        if (k.Text.Contains("e") || k.Text.Contains("E")) return SqlType.Of("float");
                        if (k.Text.Contains("."))
                        {
                            var parts = k.Text.Split('.');
                            int scale = parts[1].Length, prec = Math.Max(parts[0].TrimStart('0').Length + scale, 1);
                            return SqlType.Parse("numeric", new[] { prec.ToString(Inv), scale.ToString(Inv) }, true);
                        }
                        long lv;
                        return long.TryParse(k.Text, NumberStyles.None, Inv, out lv) && lv <= int.MaxValue ? SqlType.Of("int") : SqlType.Parse("numeric", new[] { "38", "0" }, true);
                    case K.Param: { SqlType p; return paramTypes != null && paramTypes.TryGetValue(k.Text, out p) ? p.Clone() : null; }
                    case K.Var: return k.Text == "@@identity" ? SqlType.Parse("numeric", new[] { "38", "0" }, true) : k.Text == "@@version" ? SqlType.Of("nvarchar", 300) : SqlType.Of("int");
                }
                if (k.Is("NULL")) return SqlType.Of("int");
                if (k.Is("CURRENT_TIMESTAMP")) return SqlType.Of("datetime");
                if (k.IsName) { var c = ColumnType(e, 0, tables); return c == null ? null : c.Clone(); }
                return null;
            }
            if (e.Count == 3 && e[1].Kind == K.Dot) { var c = ColumnType(e, 2, tables); return c == null ? null : c.Clone(); }
            if (k.IsOp("-") || k.IsOp("+")) return InferType(Lexer.Range(e, 1, e.Count), tables, paramTypes);
            if (k.Is("CASE"))
            {
                int th = e.FindIndex(x => x.Is("THEN"));
                int en = th < 0 ? -1 : e.FindIndex(th, x => x.Is("WHEN") || x.Is("ELSE") || x.Is("END"));
                return en > th + 1 ? InferType(Lexer.Range(e, th + 1, en), tables, paramTypes) : null;
            }
            if (k.Kind == K.Word && e[1].Kind == K.LP)
            {
                int c = Lexer.Close(e, 1);
                var args = c == 2 ? new List<List<Tok>>() : Lexer.Split(e, 2, c);
                switch (k.Text.ToUpperInvariant())
                {
                    case "COUNT": case "DATEDIFF": case "LEN": case "CHARINDEX": case "YEAR": case "MONTH": case "DAY": case "DATEPART": case "DB_ID": case "OBJECT_ID":
                        return SqlType.Of("int");
                    case "COL_LENGTH": return SqlType.Of("smallint");
                    case "COUNT_BIG": return SqlType.Of("bigint");
                    case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": return SqlType.Of("datetime");
                    case "DATEADD": { var x = args.Count == 3 ? InferType(args[2], tables, paramTypes) : null; return x != null && x.IsDate ? x : SqlType.Of("datetime"); }
                    case "MAX": case "MIN": case "SUM": case "AVG": case "ISNULL": case "IFNULL": case "COALESCE": case "ABS": case "ROUND": case "FLOOR": case "CEILING":
                        {
                            var arg = args.Count > 0 ? args[0] : null;
                            if (arg != null && arg.Count > 0 && arg[0].Is("DISTINCT")) arg = Lexer.Range(arg, 1, arg.Count);
                            var x = arg == null ? null : InferType(arg, tables, paramTypes);
                            if (x != null && (k.Text.Equals("SUM", StringComparison.OrdinalIgnoreCase) || k.Text.Equals("AVG", StringComparison.OrdinalIgnoreCase)) && (x.Name == "tinyint" || x.Name == "smallint" || x.Name == "bit"))
                                return SqlType.Of("int");
                            if (x != null && x.Name == "varchar") return SqlType.Of("nvarchar", 4000);
                            return x;
                        }
                    case "CAST": case "CONVERT": case "TRY_CAST": case "TRY_CONVERT": return CastTarget(e, 0);
                    case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE": case "DB_NAME": return SqlType.Of("nvarchar", 4000);
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Parse("numeric", new[] { "38", "0" }, true);
                }
            }
            return null;
        }
        #endregion Typing - end
    }
    #endregion SqlTranslator - end
}

// SQL Server stand-in for Rentavel's tests and runs: a TDS 7.4 listener on 127.0.0.1 without
// encryption (PRELOGIN, LOGIN7 with SQL login, SQL batch, RPC sp_executesql, attention).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    #region TdsServer - start
    /// <summary>The server: TdsServer.Start(port, dataFolder) listens (port 0 picks a free one); Stop() ends it.
    /// Each database is the SQLite file &lt;dataFolder&gt;/&lt;name&gt;.sqlite, made by CREATE DATABASE (master when first named).</summary>
    public class TdsServer
    {
        public int Port { get; private set; }
        public string DataFolder { get; private set; }
        /// <summary>One statement runs at a time across all sessions and databases.</summary>
        internal readonly object Gate = new object();
        readonly Dictionary<string, SqlDatabase> databases = new Dictionary<string, SqlDatabase>(StringComparer.OrdinalIgnoreCase);
        readonly List<TdsConnection> connections = new List<TdsConnection>();
        TcpListener listener;
        int nextSpid = 51;
        volatile bool stopping;

        public static TdsServer Start(int port, string dataFolder)
        {
            var s = new TdsServer { DataFolder = Path.GetFullPath(dataFolder) };
            Directory.CreateDirectory(s.DataFolder);
            // Only the loopback address is bound, so clients on other machines cannot connect,
            // unlike SQL Server, which can listen on every address it is configured for.
            s.listener = new TcpListener(IPAddress.Loopback, port);
            s.listener.Start();
            s.Port = ((IPEndPoint)s.listener.LocalEndpoint).Port;
            new Thread(s.AcceptLoop) { IsBackground = true, Name = "TdsServer accept" }.Start();
            return s;
        }

        public void Stop()
        {
            stopping = true;
            try { listener.Stop(); } catch (Exception) { }
            lock (connections) foreach (var c in connections.ToList()) c.Close();
            lock (Gate)
            {
                foreach (var db in databases.Values) db.Close();
                databases.Clear();
            }
        }

        void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (stopping) return; continue; }
                var c = new TdsConnection(this, client, Interlocked.Increment(ref nextSpid));
                lock (connections) connections.Add(c);
                new Thread(c.Run) { IsBackground = true, Name = "TdsServer session " + c.Spid }.Start();
            }
        }

        internal void Forget(TdsConnection c) { lock (connections) connections.Remove(c); }

        /// <summary>The database of that name (no name: master); its file is found case-insensitively. As on SQL Server,
        /// master always exists and any other database only after CREATE DATABASE (create true), which makes its file.</summary>
        internal SqlDatabase OpenDatabase(string name, bool create = false)
        {
            lock (Gate)
            {
                if (string.IsNullOrEmpty(name)) name = "master";
                SqlDatabase db;
                bool master = name.Equals("master", StringComparison.OrdinalIgnoreCase);
                if (databases.TryGetValue(name, out db) && !create) return db;
                string safe = new string(name.Select(ch => Path.GetInvalidFileNameChars().Contains(ch) ? '_' : ch).ToArray());
                string file = Directory.GetFiles(DataFolder, "*.sqlite").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(safe, StringComparison.OrdinalIgnoreCase));
                if (create && (db != null || file != null || master))
                    throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                if (!create && file == null && !master)
                    throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
                db = new SqlDatabase(name, file ?? Path.Combine(DataFolder, safe + ".sqlite"));
                databases[name] = db;
                return db;
            }
        }
    }
    #endregion TdsServer - end

    #region TdsConnection - start
    /// <summary>One client connection: reads TDS messages, answers with token streams.</summary>
    class TdsConnection
    {
        readonly TdsServer server;
        readonly TcpClient client;
        readonly NetworkStream stream;
        public readonly int Spid;
        SqlSession session;
        int packetSize = 4096;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        // Hebrew_CI_AS: LCID 0x040D, ignore case/kana/width, sort id 0 (code page 1255).
        static readonly byte[] Collation = { 0x0D, 0x04, 0xD0, 0x00, 0x00 };

        public TdsConnection(TdsServer server, TcpClient client, int spid)
        {
            this.server = server;
            this.client = client;
            Spid = spid;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public void Close() { try { client.Close(); } catch (Exception) { } }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    var data = ReadMessage(out type, out status);
                    if (data == null) break;
                    if ((status & 0x18) != 0 && session != null) session.Reset();
                    switch (type)
                    {
                        // The client's PRELOGIN payload is never read and the answer always says
                        // encryption is not supported, so a client that demands encryption
                        // (Encrypt=true in SqlClient) refuses the connection here instead of
                        // getting TLS as it would from SQL Server.
                        case 18: PreLogin(); break;
                        case 16: Login(data); break;
                        case 1: Batch(data); break;
                        case 3: Rpc(data); break;
                        // Attention is acknowledged at once with a DONE carrying the attention bit
                        // (0x20). Each request runs to completion on this thread before the next
                        // message is read, so nothing is ever cancelled, unlike SQL Server, which
                        // stops the running batch.
                        case 6: { var w = new TdsWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; }
                        // Transaction manager requests always fail with error 50000, unlike SQL
                        // Server, which begins, commits or rolls back transactions through them.
                        // Transactions started with SqlConnection.BeginTransaction therefore fail
                        // here.
                        case 14: { var w = new TdsWriter(); Error(w, 50000, "Transactions are not supported by the SQL Server stand-in."); w.Done(0xFD, 0x02, 0, 0); Send(w); break; }
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
            finally
            {
                Close();
                server.Forget(this);
            }
        }

        #region Packets - start
        bool ReadExact(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        /// <summary>A whole message: the payloads of its packets up to the one marked end-of-message.</summary>
        byte[] ReadMessage(out byte type, out byte status)
        {
            type = status = 0;
            var ms = new MemoryStream();
            var hdr = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExact(hdr, 8)) return null;
                int len = (hdr[2] << 8) | hdr[3];
                if (first) { type = hdr[0]; status = hdr[1]; first = false; }
                var body = new byte[Math.Max(0, len - 8)];
                if (!ReadExact(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((hdr[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        void Send(TdsWriter w, byte type = 4)
        {
            var data = w.ToArray();
            int max = packetSize - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = type;
                p[1] = (byte)(pos + n >= data.Length ? 0x01 : 0x00);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(Spid >> 8); p[5] = (byte)Spid;
                p[6] = id++;
                Buffer.BlockCopy(data, pos, p, 8, n);
                stream.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            stream.Flush();
        }
        #endregion Packets - end

        #region Login - start
        /// <summary>PRELOGIN answer: version 11.0, encryption not supported, no instance, no MARS.</summary>
        void PreLogin()
        {
            var opts = new List<byte[]> { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            var tokens = new byte[] { 0, 1, 2, 4 };
            var w = new TdsWriter();
            int offset = opts.Count * 5 + 1;
            for (int i = 0; i < opts.Count; i++)
            {
                w.Byte(tokens[i]);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(opts[i].Length >> 8)); w.Byte((byte)opts[i].Length);
                offset += opts[i].Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o);
            Send(w);
        }

        /// <summary>LOGIN7 with a SQL login: any user and password are accepted; the database named (or master) is opened, a missing one refused with error 4060.</summary>
        void Login(byte[] d)
        {
            int requested = BitConverter.ToInt32(d, 8);
            Func<int, string> str = off => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, off), BitConverter.ToUInt16(d, off + 2) * 2);
            string db = str(68);
            var w = new TdsWriter();
            try { session = new SqlSession(server, db, Spid); }
            catch (Exception e)
            {
                Error(w, 4060, e is SqlError ? e.Message : "Cannot open database \"" + db + "\" requested by the login. " + e.Message);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return;
            }
            EnvChange(w, 1, session.Db.Name, "master");
            // The collation change always sends Hebrew_CI_AS, whichever database was opened. SQL
            // Server sends the collation of the opened database, which can differ from one
            // database to another.
            w.Byte(0xE3); w.UShort(8); w.Byte(7); w.Byte(5); w.Bytes(Collation); w.Byte(0);
            EnvChange(w, 2, "us_english", "");
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            EnvChange(w, 4, size.ToString(Inv), "4096");
            var ack = new TdsWriter();
            ack.Byte(1); ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); ack.BVarChar("Microsoft SQL Server"); ack.Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
            var a = ack.ToArray();
            w.Byte(0xAD); w.UShort(a.Length); w.Bytes(a);
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            packetSize = size;
        }
        #endregion Login - end

        #region Requests - start
        static int SkipHeaders(byte[] d)
        {
            if (d.Length < 4) return 0;
            int total = BitConverter.ToInt32(d, 0);
            return total >= 4 && total <= d.Length ? total : 0;
        }

        void Batch(byte[] d)
        {
            int pos = SkipHeaders(d);
            string sql = Encoding.Unicode.GetString(d, pos, d.Length - pos);
            var w = new TdsWriter();
            WriteResults(w, session.Run(sql, null), false);
            Send(w);
        }

        /// <summary>RPC: only sp_executesql (by name or as procedure id 10): @stmt, @params, then the typed parameters.</summary>
        void Rpc(byte[] d)
        {
            var w = new TdsWriter();
            List<Result> results;
            try
            {
                var r = new TdsReader(d, SkipHeaders(d));
                int nameLen = r.UShort();
                string proc = nameLen == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "#") : r.Unicode(nameLen * 2);
                r.UShort();
                var ps = new List<Param>();
                while (r.Pos < d.Length && d[r.Pos] != 0xFF && d[r.Pos] != 0x80)
                {
                    var p = new Param { Name = r.BVarChar().ToLowerInvariant() };
                    // The parameter status byte, including its output flag, is read and dropped.
                    // Output parameters therefore never get a RETURNVALUE token back, unlike SQL
                    // Server.
                    r.Byte();
                    r.Value(p);
                    ps.Add(p);
                }
                if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && !proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                if (ps.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                var named = new Dictionary<string, Param>();
                foreach (var p in ps.Skip(2)) named[p.Name] = p;
                // The @params declaration list (ps[1]) is skipped and never checked against the
                // parameters sent. Each parameter's type comes only from the TYPE_INFO the client
                // wrote, whereas SQL Server binds values by that declaration.
                results = session.Run(Convert.ToString(ps[0].Value, Inv) ?? "", named);
            }
            catch (Exception e)
            {
                var se = e as SqlError;
                results = new List<Result> { new Result { ErrorNumber = se != null ? se.Number : 50000, Error = e.Message } };
            }
            WriteResults(w, results, true);
            Send(w);
        }
        #endregion Requests - end

        #region Tokens - start
        void WriteResults(TdsWriter w, List<Result> results, bool inProc)
        {
            for (int i = 0; i < results.Count; i++)
            {
                var r = results[i];
                if (r.NewDatabase != null) EnvChange(w, 1, r.NewDatabase, r.OldDatabase);
                if (r.Error != null) Error(w, r.ErrorNumber, r.Error);
                if (r.Columns != null)
                {
                    ColMetadata(w, r);
                    foreach (var row in r.Rows)
                    {
                        w.Byte(0xD1);
                        for (int c = 0; c < row.Length; c++) w.Value(r.Columns[c].Type, row[c]);
                    }
                }
                bool more = inProc || i < results.Count - 1;
                int status = (more ? 0x01 : 0) | (r.Error != null ? 0x02 : 0) | (r.Count >= 0 ? 0x10 : 0);
                w.Done(inProc ? 0xFF : 0xFD, status, r.CurCmd, r.Count >= 0 ? r.Count : 0);
            }
            if (inProc)
            {
                w.Byte(0x79); w.Int(0);
                w.Done(0xFE, results.Any(x => x.Error != null) ? 0x02 : 0, 0xE0, 0);
            }
        }

        /// <summary>COLMETADATA, and in browse mode (SET NO_BROWSETABLE ON) TABNAME and COLINFO with the key columns, as SqlCommandBuilder needs.</summary>
        void ColMetadata(TdsWriter w, Result r)
        {
            w.Byte(0x81);
            w.UShort(r.Columns.Count);
            foreach (var c in r.Columns)
            {
                w.Int(0);
                int flags = (c.Type.Nullable ? 0x01 : 0) | (c.Type.Identity ? 0x10 : 0) | (c.Type.Identity || c.BaseColumn == null ? 0 : 0x08);
                w.UShort(flags);
                w.TypeInfo(c.Type, Collation);
                w.BVarChar(c.Name ?? "");
            }
            if (!r.Browse) return;
            var tables = r.Columns.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var t = new TdsWriter();
            foreach (var name in tables) { t.Byte(1); t.UsVarChar(name); }
            var tb = t.ToArray();
            w.Byte(0xA4); w.UShort(tb.Length); w.Bytes(tb);
            var ci = new TdsWriter();
            for (int i = 0; i < r.Columns.Count; i++)
            {
                var c = r.Columns[i];
                int tableNum = c.BaseTable == null ? 0 : tables.FindIndex(x => x.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                bool renamed = c.BaseColumn != null && c.BaseColumn != c.Name;
                int status = (c.Expression ? 0x04 : 0) | (c.Type.Key ? 0x08 : 0) | (renamed ? 0x20 : 0);
                ci.Byte((byte)(i + 1)); ci.Byte((byte)tableNum); ci.Byte((byte)status);
                if (renamed) ci.BVarChar(c.BaseColumn);
            }
            var cb = ci.ToArray();
            w.Byte(0xA5); w.UShort(cb.Length); w.Bytes(cb);
        }

        static void EnvChange(TdsWriter w, byte type, string now, string old)
        {
            var e = new TdsWriter();
            e.Byte(type); e.BVarChar(now); e.BVarChar(old);
            var b = e.ToArray();
            w.Byte(0xE3); w.UShort(b.Length); w.Bytes(b);
        }

        static void Error(TdsWriter w, int number, string message)
        {
            var e = new TdsWriter();
            e.Int(number); e.Byte(1); e.Byte(16); e.UsVarChar(message); e.BVarChar("SqlServer"); e.BVarChar(""); e.Int(1);
            var b = e.ToArray();
            w.Byte(0xAA); w.UShort(b.Length); w.Bytes(b);
        }
        #endregion Tokens - end
    }
    #endregion TdsConnection - end

    #region TdsWriter - start
    /// <summary>Little-endian token writer, with the TDS encodings of each SQL Server type.</summary>
    class TdsWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public byte[] ToArray() { return ms.ToArray(); }
        public void Byte(int b) { ms.WriteByte((byte)b); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void Done(int token, int status, int curCmd, long count) { Byte(token); UShort(status); UShort(curCmd); Long(count); }

        static int DecimalLength(int precision) { return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17; }
        static int TimeLength(int scale) { return scale <= 2 ? 3 : scale <= 4 ? 4 : 5; }

        public void TypeInfo(SqlType t, byte[] collation)
        {
            // A NOT NULL column of a fixed-size type goes as the fixed type (INT4, BIT, FLT8, DATETIME): the client reads its values without a length.
            if (!t.Nullable)
                switch (t.Name)
                {
                    case "bit": Byte(0x32); return;
                    case "tinyint": Byte(0x30); return;
                    case "smallint": Byte(0x34); return;
                    case "int": Byte(0x38); return;
                    case "bigint": Byte(0x7F); return;
                    case "float": Byte(0x3E); return;
                    case "real": Byte(0x3B); return;
                    case "datetime": Byte(0x3D); return;
                    case "smalldatetime": Byte(0x3A); return;
                }
            switch (t.Name)
            {
                case "bit": Byte(0x68); Byte(1); return;
                case "tinyint": Byte(0x26); Byte(1); return;
                case "smallint": Byte(0x26); Byte(2); return;
                case "int": Byte(0x26); Byte(4); return;
                case "bigint": Byte(0x26); Byte(8); return;
                case "float": Byte(0x6D); Byte(8); return;
                case "real": Byte(0x6D); Byte(4); return;
                // money and smallmoney columns go out as DECIMALN with the column's precision and
                // scale, not as MONEYN (0x6E) as SQL Server sends them. A reader here sees them as
                // decimal columns.
                case "decimal": case "numeric": case "money": case "smallmoney": Byte(0x6A); Byte(DecimalLength(t.Precision)); Byte(t.Precision); Byte(t.Scale); return;
                case "date": Byte(0x28); return;
                case "time": Byte(0x29); Byte(t.Scale); return;
                case "datetime2": Byte(0x2A); Byte(t.Scale); return;
                case "datetime": Byte(0x6F); Byte(8); return;
                case "smalldatetime": Byte(0x6F); Byte(4); return;
                case "uniqueidentifier": Byte(0x24); Byte(16); return;
            }
            // binary, varbinary and image columns are all described as BIGVARBIN. SQL Server sends
            // binary as BIGBINARY (0xAD) and image as IMAGE (0x22), so a client's reported type
            // name differs here.
            if (t.IsBinary) { Byte(0xA5); UShort(t.Length < 0 || t.Length > 8000 ? 0xFFFF : t.Length); return; }
            // Every remaining type, varchar, char and text included, is described as NVARCHAR with
            // the fixed collation; a varchar(50) becomes a max length of 100 bytes. Its values go
            // as UTF-16 in Value below, whereas SQL Server sends non-Unicode columns in their
            // collation's code page.
            Byte(0xE7); UShort(t.Length < 0 || t.Length > 4000 ? 0xFFFF : t.Length * 2); Bytes(collation);
        }

        /// <summary>One column value of a ROW token; v is already the .NET value for t (or null).</summary>
        public void Value(SqlType t, object v)
        {
            if (!t.Nullable)
                switch (t.Name)
                {
                    case "bit": Byte((bool)v ? 1 : 0); return;
                    case "tinyint": Byte((byte)v); return;
                    case "smallint": Bytes(BitConverter.GetBytes((short)v)); return;
                    case "int": Int((int)v); return;
                    case "bigint": Long((long)v); return;
                    case "float": Bytes(BitConverter.GetBytes((double)v)); return;
                    case "real": Bytes(BitConverter.GetBytes((float)v)); return;
                    case "datetime": case "smalldatetime": DateTimeValue(t, (DateTime)v, false); return;
                }
            switch (t.Name)
            {
                case "bit": if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? 1 : 0); } return;
                case "tinyint": if (v == null) Byte(0); else { Byte(1); Byte((byte)v); } return;
                case "smallint": if (v == null) Byte(0); else { Byte(2); Bytes(BitConverter.GetBytes((short)v)); } return;
                case "int": if (v == null) Byte(0); else { Byte(4); Int((int)v); } return;
                case "bigint": if (v == null) Byte(0); else { Byte(8); Long((long)v); } return;
                case "float": if (v == null) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes((double)v)); } return;
                case "real": if (v == null) Byte(0); else { Byte(4); Bytes(BitConverter.GetBytes((float)v)); } return;
                case "decimal": case "numeric": case "money": case "smallmoney": DecimalValue(t, v); return;
                case "uniqueidentifier": if (v == null) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); } return;
                case "date": if (v == null) Byte(0); else { Byte(3); Days3((DateTime)v); } return;
                case "time": if (v == null) Byte(0); else { Byte(TimeLength(t.Scale)); Time(((TimeSpan)v).Ticks, t.Scale); } return;
                case "datetime2":
                    if (v == null) Byte(0);
                    else { var d = (DateTime)v; Byte(TimeLength(t.Scale) + 3); Time(d.TimeOfDay.Ticks, t.Scale); Days3(d); }
                    return;
                case "datetime": case "smalldatetime": if (v == null) Byte(0); else DateTimeValue(t, (DateTime)v, true); return;
            }
            byte[] data = v == null ? null : t.IsBinary ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
            int max = t.IsBinary ? 8000 : 4000;
            if (t.Length < 0 || t.Length > max)
            {
                if (data == null) { Long(-1); return; }
                Long(data.Length);
                if (data.Length > 0) { Int(data.Length); Bytes(data); }
                Int(0);
                return;
            }
            if (data == null) { UShort(0xFFFF); return; }
            UShort(data.Length);
            Bytes(data);
        }

        void DateTimeValue(SqlType t, DateTime dt, bool withLength)
        {
            int days = (dt.Date - Base1900).Days;
            if (t.Name == "smalldatetime")
            {
                if (withLength) Byte(4);
                UShort(days); UShort((int)dt.TimeOfDay.TotalMinutes);
                return;
            }
            long ms = dt.TimeOfDay.Ticks / TimeSpan.TicksPerMillisecond;
            long ticks = (long)(ms * 0.3 + 0.5);
            if (ticks >= 25920000) { days++; ticks = 0; }
            if (withLength) Byte(8);
            Int(days); Int((int)ticks);
        }

        void Days3(DateTime d)
        {
            int days = (d.Date - DateTime.MinValue).Days;
            Byte(days); Byte(days >> 8); Byte(days >> 16);
        }

        void Time(long ticks, int scale)
        {
            long v = ticks;
            for (int i = scale; i < 7; i++) v /= 10;
            int len = TimeLength(scale);
            for (int i = 0; i < len; i++) Byte((int)(v >> (8 * i)));
        }

        void DecimalValue(SqlType t, object v)
        {
            if (v == null) { Byte(0); return; }
            decimal m = Math.Abs((decimal)v);
            for (int i = 0; i < t.Scale; i++) m *= 10;
            var bits = decimal.GetBits(decimal.Truncate(m));
            int len = DecimalLength(t.Precision);
            Byte(len);
            Byte((decimal)v < 0 ? 0 : 1);
            for (int i = 0; i < (len - 1) / 4; i++) Int(i < 3 ? bits[i] : 0);
        }
    }
    #endregion TdsWriter - end

    #region TdsReader - start
    /// <summary>Reads RPC parameters: the TYPE_INFO and value of each SQL Server type the client sends.</summary>
    class TdsReader
    {
        readonly byte[] d;
        public int Pos;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
        public int Byte() { return d[Pos++]; }
        public int UShort() { int v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int bytes) { var s = Encoding.Unicode.GetString(d, Pos, bytes); Pos += bytes; return s; }
        public string BVarChar() { return Unicode(Byte() * 2); }

        long LittleEndian(int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)d[Pos + i] << (8 * i);
            Pos += n;
            return v;
        }

        byte[] Plp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n = Int(); n != 0; n = Int()) ms.Write(Take(n), 0, n);
            return ms.ToArray();
        }

        static Encoding CodePage(byte[] coll)
        {
            try
            {
                // A SQL collation (non-zero sort id) always decodes as code page 1252, and an LCID
                // the runtime does not know falls back to ISO-8859-1 (28591). SQL Server instead
                // uses the code page of that sort order or locale.
                if (coll[4] != 0) return Encoding.GetEncoding(1252);
                int lcid = coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16);
                return Encoding.GetEncoding(CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage);
            }
            catch (Exception) { return Encoding.GetEncoding(28591); }
        }

        /// <summary>Reads one parameter's TYPE_INFO and value into p.</summary>
        public void Value(Param p)
        {
            int type = Byte();
            switch (type)
            {
                case 0x30: p.Type = SqlType.Of("tinyint"); p.Value = (long)Byte(); return;
                case 0x32: p.Type = SqlType.Of("bit"); p.Value = Byte() != 0; return;
                case 0x34: p.Type = SqlType.Of("smallint"); p.Value = (long)(short)UShort(); return;
                case 0x38: p.Type = SqlType.Of("int"); p.Value = (long)Int(); return;
                case 0x7F: p.Type = SqlType.Of("bigint"); p.Value = Long(); return;
                case 0x3B: p.Type = SqlType.Of("real"); p.Value = (double)BitConverter.ToSingle(Take(4), 0); return;
                case 0x3E: p.Type = SqlType.Of("float"); p.Value = BitConverter.ToDouble(Take(8), 0); return;
                case 0x3D: p.Type = SqlType.Of("datetime"); p.Value = DateTime8(); return;
                case 0x3A: p.Type = SqlType.Of("smalldatetime"); p.Value = Base1900.AddDays(UShort()).AddMinutes(UShort()); return;
                case 0x3C: p.Type = SqlType.Of("money"); p.Value = Money(8); return;
                case 0x7A: p.Type = SqlType.Of("smallmoney"); p.Value = Money(4); return;
                case 0x26:
                    {
                        int len = Byte(), n = Byte();
                        p.Type = SqlType.Of(len == 1 ? "tinyint" : len == 2 ? "smallint" : len == 4 ? "int" : "bigint");
                        p.Value = n == 0 ? null : n == 1 ? (object)(long)Byte() : n == 2 ? (long)(short)UShort() : n == 4 ? (long)Int() : (object)Long();
                        return;
                    }
                case 0x68: { Byte(); int n = Byte(); p.Type = SqlType.Of("bit"); p.Value = n == 0 ? null : (object)(Byte() != 0); return; }
                case 0x6D:
                    {
                        int len = Byte(), n = Byte();
                        p.Type = SqlType.Of(len == 4 ? "real" : "float");
                        p.Value = n == 0 ? null : n == 4 ? (object)(double)BitConverter.ToSingle(Take(4), 0) : BitConverter.ToDouble(Take(8), 0);
                        return;
                    }
                case 0x6E: { int len = Byte(), n = Byte(); p.Type = SqlType.Of(len == 4 ? "smallmoney" : "money"); p.Value = n == 0 ? null : (object)Money(n); return; }
                case 0x6F:
                    {
                        int len = Byte(), n = Byte();
                        p.Type = SqlType.Of(len == 4 ? "smalldatetime" : "datetime");
                        p.Value = n == 0 ? null : n == 8 ? (object)DateTime8() : Base1900.AddDays(UShort()).AddMinutes(UShort());
                        return;
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); int prec = Byte(), scale = Byte(), n = Byte();
                        p.Type = SqlType.Parse("decimal", new[] { prec.ToString(CultureInfo.InvariantCulture), scale.ToString(CultureInfo.InvariantCulture) }, false);
                        if (n == 0) { p.Value = null; return; }
                        int sign = Byte();
                        var mag = Take(n - 1);
                        var b = new byte[16];
                        Buffer.BlockCopy(mag, 0, b, 0, Math.Min(12, mag.Length));
                        p.Value = new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), sign == 0, (byte)scale);
                        return;
                    }
                case 0x28: { p.Type = SqlType.Of("date"); int n = Byte(); p.Value = n == 0 ? null : (object)DateTime.MinValue.AddDays(LittleEndian(3)); return; }
                case 0x29:
                    {
                        int scale = Byte(), n = Byte();
                        p.Type = SqlType.Parse("time", new[] { scale.ToString(CultureInfo.InvariantCulture) }, false);
                        p.Value = n == 0 ? null : (object)TimeSpan.FromTicks(Scaled(LittleEndian(n), scale));
                        return;
                    }
                case 0x2A: case 0x2B:
                    {
                        int scale = Byte(), n = Byte();
                        p.Type = SqlType.Parse("datetime2", new[] { scale.ToString(CultureInfo.InvariantCulture) }, false);
                        if (n == 0) { p.Value = null; return; }
                        int timeLen = n - 3 - (type == 0x2B ? 2 : 0);
                        long ticks = Scaled(LittleEndian(timeLen), scale);
                        var dt = DateTime.MinValue.AddDays(LittleEndian(3)).AddTicks(ticks);
                        if (type == 0x2B) dt = dt.AddMinutes((short)UShort());
                        p.Value = dt;
                        return;
                    }
                case 0x24: { Byte(); int n = Byte(); p.Type = SqlType.Of("uniqueidentifier"); p.Value = n == 0 ? null : (object)new Guid(Take(16)); return; }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        int max = UShort();
                        var coll = Take(5);
                        bool unicode = type == 0xE7 || type == 0xEF;
                        p.Type = SqlType.Parse(unicode ? "nvarchar" : "varchar", new[] { max == 0xFFFF ? "max" : (unicode ? max / 2 : max).ToString(CultureInfo.InvariantCulture) }, false);
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int n = UShort(); b = n == 0xFFFF ? null : Take(n); }
                        p.Value = b == null ? null : unicode ? Encoding.Unicode.GetString(b) : CodePage(coll).GetString(b);
                        return;
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = UShort();
                        p.Type = SqlType.Parse("varbinary", new[] { max == 0xFFFF ? "max" : max.ToString(CultureInfo.InvariantCulture) }, false);
                        if (max == 0xFFFF) p.Value = Plp();
                        else { int n = UShort(); p.Value = n == 0xFFFF ? null : Take(n); }
                        return;
                    }
                case 0x63: case 0x23:
                    {
                        Int();
                        var coll = Take(5);
                        p.Type = SqlType.Parse(type == 0x63 ? "ntext" : "text", null, false);
                        int n = Int();
                        p.Value = n == -1 ? null : type == 0x63 ? Unicode(n) : CodePage(coll).GetString(Take(n));
                        return;
                    }
                case 0x22:
                    {
                        Int();
                        p.Type = SqlType.Parse("image", null, false);
                        int n = Int();
                        p.Value = n == -1 ? null : Take(n);
                        return;
                    }
            }
            // Types without a case above fail the whole RPC with error 8016 here, while SQL Server
            // accepts them. These include xml (0xF1), sql_variant (0x62) and table-valued
            // parameters (0xF3).
            throw new SqlError(8016, "The parameter type 0x" + type.ToString("X2") + " of parameter " + p.Name + " is not supported by the SQL Server stand-in.");
        }

        static long Scaled(long v, int scale)
        {
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        DateTime DateTime8()
        {
            int days = Int();
            uint ticks = (uint)Int();
            return Base1900.AddDays(days).AddMilliseconds((long)(ticks / 0.3 + 0.5));
        }

        decimal Money(int n)
        {
            long v = n == 4 ? Int() : ((long)Int() << 32) | (uint)Int();
            return v / 10000m;
        }
    }
    #endregion TdsReader - end
}

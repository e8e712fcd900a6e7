// Stand-in for SQL Server: a TDS 7.x server for System.Data.SqlClient (PRELOGIN without encryption,
// LOGIN7, SQL batches, RPC sp_executesql and procedure calls, transaction manager requests) that runs
// the rewritten T-SQL on PostgreSQL through Npgsql and answers with COLMETADATA/ROW/DONE/ERROR tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        readonly int port;
        public TdsServer(int port) { this.port = port; }

        public void Run()
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start(128);
            Console.WriteLine($"TDS stand-in listening on 127.0.0.1:{port}");
            while (true)
            {
                var c = l.AcceptTcpClient();
                new Thread(() =>
                {
                    try { using (c) new TdsSession(c).Run(); }
                    catch (Exception e) when (e is IOException || e is SocketException || e is EndOfStreamException) { }
                    catch (Exception e) { Console.Error.WriteLine("TDS session: " + e); }
                }) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>Bytes of one TDS response message.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public void B(int v) => Ms.WriteByte((byte)v);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    }

    class Col
    {
        public string Name;
        public byte Type;         // TDS type of the column
        public int Len;           // INTN/FLTN size; nvarchar/varbinary max length in bytes (0xFFFF = max)
        public byte Prec, Scale;
        public Func<object, object> Conv = v => v;
    }

    class TdsSession
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
        static long txCounter;

        readonly TcpClient client;
        readonly Stream s;
        int packetSize = 4096;
        byte packetId;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        string database, user, password, host;
        int lastRowCount;
        readonly TSqlRewriter rw = new TSqlRewriter();

        public TdsSession(TcpClient c) { client = c; s = c.GetStream(); c.NoDelay = true; }

        // ------------------------------------------------------------ packets
        (byte type, byte status, byte[] data) ReadMessage()
        {
            var ms = new MemoryStream();
            byte type = 0, status0 = 0; bool first = true;
            var h = new byte[8];
            while (true)
            {
                ReadExactly(h, 8);
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                ReadExactly(body, body.Length);
                if (first) { type = h[0]; status0 = h[1]; first = false; }
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) break;
            }
            return (type, status0, ms.ToArray());
        }

        void ReadExactly(byte[] b, int n)
        {
            int o = 0;
            while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
        }

        void Send(TdsWriter w, byte type = 4)
        {
            var data = w.Ms.ToArray();
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = ++packetId;
                Buffer.BlockCopy(data, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }

        // ------------------------------------------------------------ main loop
        public void Run()
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Reset(status); Batch(data); break;
                    case 0x03: Reset(status); Rpc(data); break;
                    case 0x0E: Reset(status); TransactionManager(data); break;
                    // SQL Server cancels the running request on an attention and then acknowledges
                    // it. This session handles one message at a time, so a request has already
                    // finished before its attention is read. The DONE with the attention flag is
                    // therefore just an acknowledgement and cancels nothing.
                    case 0x06: { var w = new TdsWriter(); Done(w, 0xFD, 0x20, 0, 0); Send(w); break; }
                    default: throw new IOException("TDS packet type " + type + " is not supported");
                }
            }
        }

        void PreLogin()
        {
            // options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS (off), terminator
            var opts = new (byte tag, byte[] val)[]
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
                (3, new byte[] { 0, 0, 0, 0 }), (4, new byte[] { 0 }),
            };
            var w = new TdsWriter();
            int off = opts.Length * 5 + 1;
            foreach (var (tag, val) in opts) { w.B(tag); w.B(off >> 8); w.B(off); w.B(val.Length >> 8); w.B(val.Length); off += val.Length; }
            w.B(0xFF);
            foreach (var (_, val) in opts) w.Bytes(val);
            Send(w);
        }

        bool Login(byte[] d)
        {
            string Str(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
            int reqPacket = BitConverter.ToInt32(d, 8);
            host = Str(36); user = Str(40);
            int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46);
            var pw = new byte[pn * 2];
            for (int i = 0; i < pw.Length; i++) { int b = d[po + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
            password = Encoding.Unicode.GetString(pw);
            database = Str(68);
            if (string.IsNullOrEmpty(database)) database = "postgres";
            var w = new TdsWriter();
            try { Connect(database); }
            catch (Exception e)
            {
                bool missing = e is PostgresException pe && pe.SqlState == "3D000";
                Error(w, missing ? 4060 : 18456, missing ? $"Cannot open database \"{database}\" requested by the login. The login failed." : $"Login failed for user '{user}'. {e.Message}", 14);
                Done(w, 0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            if (reqPacket >= 512 && reqPacket <= 32767) packetSize = reqPacket;
            EnvChange(w, 1, database, "master");
            w.B(0xE3); w.U16(3 + Collation.Length); w.B(7); w.B(Collation.Length); w.Bytes(Collation); w.B(0);
            EnvChange(w, 2, "us_english", "");
            // LOGINACK: interface, TDS 7.4, program name, version 15.0.2000
            var name = "Microsoft SQL Server";
            w.B(0xAD); w.U16(1 + 4 + 1 + name.Length * 2 + 4); w.B(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(name); w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            EnvChange(w, 4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            Done(w, 0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        /// <summary>SQL Server's master database is the server's own PostgreSQL database.</summary>
        static string PgDatabase(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "postgres" : db;

        void Connect(string db)
        {
            db = PgDatabase(db);
            PgSetup.Ensure(db);
            var c = new NpgsqlConnection(PgSetup.ConnString(db, user, password, host));
            c.Open();
            pg?.Dispose();
            pg = c; tx = null; database = db;
            rw.Database = db;
        }

        void Reset(byte status)
        {
            // A connection reset here only drops temporary tables and, for 0x08, rolls back the
            // open transaction. SQL Server's reset also restores other session state, such as SET
            // options.
            if ((status & 0x18) == 0) return;   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN
            if (tx != null && (status & 0x08) != 0) { try { tx.Rollback(); } catch { } tx = null; }
            try { new NpgsqlCommand("DISCARD TEMP", pg).ExecuteNonQuery(); } catch { }
        }

        // ------------------------------------------------------------ tokens
        static void EnvChange(TdsWriter w, int type, string nv, string ov)
        {
            w.B(0xE3); w.U16(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2); w.B(type); w.BVarChar(nv); w.BVarChar(ov);
        }

        static void Done(TdsWriter w, int token, int status, int cmd, long rows)
        {
            w.B(token); w.U16(status); w.U16(cmd); w.I64(rows);
        }

        static void Error(TdsWriter w, int number, string msg, int cls = 16, byte state = 1)
        {
            msg ??= "";
            if (msg.Length > 2000) msg = msg.Substring(0, 2000);
            var server = "ALSARIA";
            w.B(0xAA); w.U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            // The error line number is always 1 and the procedure name is always empty. SQL Server
            // reports the line of the batch or procedure that raised the error, and names the
            // procedure when there is one.
            w.I32(number); w.B(state); w.B(cls); w.UsVarChar(msg); w.BVarChar(server); w.BVarChar(""); w.I32(1);
        }

        static int SkipAllHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

        // ------------------------------------------------------------ requests
        void Batch(byte[] d)
        {
            int off = SkipAllHeaders(d);
            var sql = Encoding.Unicode.GetString(d, off, d.Length - off);
            var w = new TdsWriter();
            Execute(w, sql, new List<NpgsqlParameter>(), false);
            Send(w);
        }

        void Rpc(byte[] d)
        {
            var w = new TdsWriter();
            int p = SkipAllHeaders(d);
            while (p < d.Length)
            {
                string proc; int procId = 0;
                int nameLen = BitConverter.ToUInt16(d, p); p += 2;
                if (nameLen == 0xFFFF) { procId = BitConverter.ToUInt16(d, p); p += 2; proc = null; }
                else { proc = Encoding.Unicode.GetString(d, p, nameLen * 2); p += nameLen * 2; }
                p += 2;   // option flags
                var prms = new List<(string name, object value, NpgsqlDbType type)>();
                while (p < d.Length && d[p] != 0xFF && d[p] != 0x80)
                {
                    int nl = d[p++];
                    var pname = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2;
                    p++;   // status flags
                    var (val, t) = ReadParam(d, ref p);
                    prms.Add((pname, val, t));
                }
                if (p < d.Length) p++;   // batch separator
                try
                {
                    string sql;
                    var list = new List<NpgsqlParameter>();
                    // Only procedure id 10, sp_executesql, is handled. Other ids that SQL Server
                    // accepts, such as 11 to 13 for sp_prepare, sp_execute and sp_prepexec, fail
                    // here with error 50000.
                    if (procId == 10 || (proc != null && proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)))
                    {
                        sql = Convert.ToString(prms[0].value);
                        foreach (var x in prms.Skip(2)) list.Add(NewParam(x.name, x.value, x.type));
                    }
                    else if (proc != null)
                    {
                        foreach (var x in prms) list.Add(NewParam(x.name, x.value, x.type));
                        // Parameter status flags were skipped, so output parameters get no values
                        // back. Named procedure calls become a text EXEC that passes each
                        // parameter by name.
                        sql = "EXEC " + proc + " " + string.Join(", ", prms.Select(x => x.name + " = " + x.name));
                    }
                    else throw new NotSupportedException("RPC procedure id " + procId + " is not supported");
                    Execute(w, sql, list, true);
                }
                catch (Exception e)
                {
                    Error(w, 50000, e.Message);
                    Done(w, 0xFE, 0x02, 0, 0);
                }
            }
            Send(w);
        }

        static NpgsqlParameter NewParam(string name, object value, NpgsqlDbType type)
        {
            var p = new NpgsqlParameter(name.TrimStart('@'), value ?? DBNull.Value);
            if (type != NpgsqlDbType.Unknown) p.NpgsqlDbType = type;
            else if (value is string sv) { p.NpgsqlDbType = NpgsqlDbType.Unknown; p.Value = sv; }
            return p;
        }

        void TransactionManager(byte[] d)
        {
            int p = SkipAllHeaders(d);
            int req = BitConverter.ToUInt16(d, p); p += 2;
            var w = new TdsWriter();
            string Name() { if (p >= d.Length) return ""; int n = d[p++]; var v = Encoding.Unicode.GetString(d, p, n * 2); p += n * 2; return v; }
            try
            {
                switch (req)
                {
                    case 5:   // begin
                        {
                            int iso = d[p++]; Name();
                            var level = iso switch { 1 => System.Data.IsolationLevel.ReadUncommitted, 3 => System.Data.IsolationLevel.RepeatableRead,
                                4 => System.Data.IsolationLevel.Serializable, 5 => System.Data.IsolationLevel.Snapshot, _ => System.Data.IsolationLevel.ReadCommitted };
                            tx = pg.BeginTransaction(level);
                            txId = Interlocked.Increment(ref txCounter);
                            w.B(0xE3); w.U16(1 + 1 + 8 + 1); w.B(8); w.B(8); w.I64(txId); w.B(0);
                            break;
                        }
                    case 7:   // commit
                        Name();
                        tx?.Commit(); tx = null;
                        w.B(0xE3); w.U16(1 + 1 + 1 + 8); w.B(9); w.B(0); w.B(8); w.I64(txId);
                        break;
                    case 8:   // rollback (to a savepoint when named)
                        {
                            var name = Name();
                            if (name != "" && tx != null) { tx.Rollback(name); break; }
                            tx?.Rollback(); tx = null;
                            w.B(0xE3); w.U16(1 + 1 + 1 + 8); w.B(10); w.B(0); w.B(8); w.I64(txId);
                            break;
                        }
                    case 9:   // save
                        tx?.Save(Name());
                        break;
                    default:
                        throw new NotSupportedException("Transaction request " + req + " is not supported");
                }
                Done(w, 0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(w, 3902, e.Message);
                Done(w, 0xFD, 0x02, 0, 0);
            }
            Send(w);
        }

        // ------------------------------------------------------------ parameter values
        (object, NpgsqlDbType) ReadParam(byte[] d, ref int p)
        {
            byte type = d[p++];
            switch (type)
            {
                case 0x1F: return (null, NpgsqlDbType.Unknown);
                case 0x30: return (d[p++], NpgsqlDbType.Smallint);
                case 0x32: return (d[p++] != 0, NpgsqlDbType.Boolean);
                case 0x34: { var v = BitConverter.ToInt16(d, p); p += 2; return (v, NpgsqlDbType.Smallint); }
                case 0x38: { var v = BitConverter.ToInt32(d, p); p += 4; return (v, NpgsqlDbType.Integer); }
                case 0x7F: { var v = BitConverter.ToInt64(d, p); p += 8; return (v, NpgsqlDbType.Bigint); }
                case 0x3B: { var v = BitConverter.ToSingle(d, p); p += 4; return (v, NpgsqlDbType.Real); }
                case 0x3E: { var v = BitConverter.ToDouble(d, p); p += 8; return (v, NpgsqlDbType.Double); }
                case 0x3D: { var v = DateTimeValue(d, p, 8); p += 8; return (v, NpgsqlDbType.Timestamp); }
                case 0x3A: { var v = DateTimeValue(d, p, 4); p += 4; return (v, NpgsqlDbType.Timestamp); }
                case 0x3C: { var v = MoneyValue(d, p, 8); p += 8; return (v, NpgsqlDbType.Numeric); }
                case 0x7A: { var v = MoneyValue(d, p, 4); p += 4; return (v, NpgsqlDbType.Numeric); }
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        p++;   // max length
                        int len = d[p++];
                        object v = null;
                        if (len > 0)
                        {
                            v = type switch
                            {
                                0x26 => len == 1 ? (short)d[p] : len == 2 ? BitConverter.ToInt16(d, p) : len == 4 ? BitConverter.ToInt32(d, p) : (object)BitConverter.ToInt64(d, p),
                                0x68 => d[p] != 0,
                                0x6D => len == 4 ? (object)BitConverter.ToSingle(d, p) : BitConverter.ToDouble(d, p),
                                0x6E => MoneyValue(d, p, len),
                                0x6F => DateTimeValue(d, p, len),
                                _ => new Guid(d.AsSpan(p, 16)),
                            };
                        }
                        p += len;
                        var t = type switch
                        {
                            0x26 => len == 8 ? NpgsqlDbType.Bigint : len == 4 ? NpgsqlDbType.Integer : len == 0 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
                            0x68 => NpgsqlDbType.Boolean, 0x6D => NpgsqlDbType.Double, 0x6E => NpgsqlDbType.Numeric,
                            0x6F => NpgsqlDbType.Timestamp, _ => NpgsqlDbType.Uuid,
                        };
                        return (v, t);
                    }
                case 0x6A: case 0x6C:
                    {
                        p++; p++; int scale = d[p++];
                        int len = d[p++];
                        object v = null;
                        if (len > 0)
                        {
                            var mag = new BigInteger(d.AsSpan(p + 1, len - 1), isUnsigned: true);
                            decimal m = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                            v = d[p] == 0 ? -m : m;
                        }
                        p += len;
                        return (v, NpgsqlDbType.Numeric);
                    }
                case 0x28:
                    {
                        int len = d[p++];
                        object v = len == 0 ? null : new DateTime(1, 1, 1).AddDays(d[p] | d[p + 1] << 8 | d[p + 2] << 16);
                        p += len;
                        return (v, NpgsqlDbType.Date);
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = d[p++];
                        int len = d[p++];
                        if (len == 0) return (null, type == 0x29 ? NpgsqlDbType.Time : NpgsqlDbType.Timestamp);
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long ticks = 0;
                        for (int i = tl - 1; i >= 0; i--) ticks = ticks * 256 + d[p + i];
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        object v;
                        if (type == 0x29) v = new TimeSpan(ticks);
                        else
                        {
                            int days = d[p + tl] | d[p + tl + 1] << 8 | d[p + tl + 2] << 16;
                            var dt = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                            if (type == 0x2B) { short offs = BitConverter.ToInt16(d, p + tl + 3); dt = dt.AddMinutes(offs); }
                            v = dt;
                        }
                        p += len;
                        return (v, type == 0x29 ? NpgsqlDbType.Time : NpgsqlDbType.Timestamp);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = BitConverter.ToUInt16(d, p); p += 2;
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text) p += 5;
                        byte[] raw;
                        if (max == 0xFFFF) raw = ReadPlp(d, ref p);
                        else
                        {
                            int len = BitConverter.ToUInt16(d, p); p += 2;
                            if (len == 0xFFFF) raw = null; else { raw = d.AsSpan(p, len).ToArray(); p += len; }
                        }
                        if (!text) return (raw, NpgsqlDbType.Bytea);
                        var enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.Latin1;
                        return (raw == null ? null : enc.GetString(raw), NpgsqlDbType.Unknown);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        p += 4;
                        if (type != 0x22) p += 5;
                        int len = BitConverter.ToInt32(d, p); p += 4;
                        if (len == -1) return (null, type == 0x22 ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown);
                        var raw = d.AsSpan(p, len).ToArray(); p += len;
                        if (type == 0x22) return (raw, NpgsqlDbType.Bytea);
                        return ((type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(raw), NpgsqlDbType.Unknown);
                    }
                case 0xF1:
                    {
                        if (d[p++] != 0) throw new NotSupportedException("XML schema parameters are not supported");
                        var raw = ReadPlp(d, ref p);
                        return (raw == null ? null : Encoding.Unicode.GetString(raw), NpgsqlDbType.Unknown);
                    }
                default: throw new NotSupportedException($"Parameter type 0x{type:X2} is not supported");
            }
        }

        static byte[] ReadPlp(byte[] d, ref int p)
        {
            ulong total = BitConverter.ToUInt64(d, p); p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = BitConverter.ToInt32(d, p); p += 4;
                if (n == 0) break;
                ms.Write(d, p, n); p += n;
            }
            return ms.ToArray();
        }

        static DateTime DateTimeValue(byte[] d, int p, int len)
        {
            if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, p)).AddMinutes(BitConverter.ToUInt16(d, p + 2));
            int days = BitConverter.ToInt32(d, p); uint t = BitConverter.ToUInt32(d, p + 4);
            return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(t * (10000000m / 300m)));
        }

        static decimal MoneyValue(byte[] d, int p, int len)
        {
            if (len == 4) return BitConverter.ToInt32(d, p) / 10000m;
            long v = ((long)BitConverter.ToInt32(d, p) << 32) | BitConverter.ToUInt32(d, p + 4);
            return v / 10000m;
        }

        // ------------------------------------------------------------ execution
        void Execute(TdsWriter w, string sql, List<NpgsqlParameter> prms, bool rpc)
        {
            var strParams = new HashSet<string>(prms.Where(x => x.Value is string).Select(x => x.ParameterName.ToLowerInvariant()));
            rw.IsStringParam = n => strParams.Contains(n);
            RewriteResult rr;
            try { rr = rw.Rewrite(sql); }
            catch (Exception e) { rr = new RewriteResult(); rr.Statements.Add(sql); Console.Error.WriteLine("rewrite failed: " + e.Message); }
            int doneToken = rpc ? 0xFF : 0xFD;
            bool failed = false;
            if (rr.UseDatabase != null && rr.Statements.Count == 0)
            {
                var old = database;
                try { Connect(rr.UseDatabase); EnvChange(w, 1, database, old); }
                catch (Exception e) { Error(w, 911, $"Database '{rr.UseDatabase}' does not exist. {e.Message}"); failed = true; }
            }
            if (rr.Script != null && !failed)
            {
                var script = new TSqlScript(q =>
                {
                    using var cmd = new NpgsqlCommand(q, pg, tx);
                    foreach (var p in prms) cmd.Parameters.Add(p.Clone());
                    if (tx == null) return cmd.ExecuteScalar();
                    tx.Save("tds_scalar");
                    try { var v = cmd.ExecuteScalar(); tx.Release("tds_scalar"); return v; }
                    catch { tx.Rollback("tds_scalar"); throw; }
                }, st => { if (!RunStatement(w, st, prms, rr.Names, doneToken)) throw new OperationCanceledException(); });
                try { script.Run(rr.Script); }
                catch (OperationCanceledException) { failed = true; }
                catch (Exception e)
                {
                    failed = true;
                    var (num, msg) = MapError(e);
                    Error(w, num, msg);
                    Done(w, doneToken, 0x02 | 0x01, 0, 0);
                }
            }
            // Execution stops at the first failing statement. By default SQL Server goes on with
            // the rest of the batch after a statement-level error such as a constraint violation.
            for (int i = 0; i < rr.Statements.Count && !failed; i++)
                failed = !RunStatement(w, rr.Statements[i], prms, rr.Names, doneToken);
            // The RETURNSTATUS is 0 or -6 based only on success. SQL Server sends the procedure's
            // own RETURN value, and here no RETURNVALUE tokens follow for output parameters.
            if (rpc) { w.B(0x79); w.I32(failed ? -6 : 0); Done(w, 0xFE, failed ? 0x02 : 0, 0, 0); }
            else Done(w, 0xFD, failed ? 0x02 : 0, 0, 0);
        }

        /// <summary>BACKUP DATABASE (pg_dump to the file) and RESTORE DATABASE (pg_restore of the file over the database).</summary>
        bool RunTool(TdsWriter w, string[] a, int doneToken)
        {
            string db = PgDatabase(a[1]), file = a[2];
            string args = a[0] == "backup"
                ? $"-h {PgSetup.Host} -p {PgSetup.Port} -U {PgSetup.AdminUser} -Fc -f \"{file}\" \"{db}\""
                : $"-h {PgSetup.Host} -p {PgSetup.Port} -U {PgSetup.AdminUser} --clean --if-exists --no-owner -d \"{db}\" \"{file}\"";
            var info = new System.Diagnostics.ProcessStartInfo("/usr/lib/postgresql/15/bin/pg_" + (a[0] == "backup" ? "dump" : "restore"), args) { RedirectStandardError = true, UseShellExecute = false };
            info.Environment["PGPASSWORD"] = PgSetup.AdminPassword;
            using var p = System.Diagnostics.Process.Start(info);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode == 0) { Done(w, doneToken, 0x01, 0, 0); return true; }
            Error(w, a[0] == "backup" ? 3201 : 3101, err.Trim());
            Done(w, doneToken, 0x02 | 0x01, 0, 0);
            return false;
        }

        /// <summary>Runs one PostgreSQL statement and writes its results; false when it failed.</summary>
        bool RunStatement(TdsWriter w, string statement, List<NpgsqlParameter> prms, Dictionary<string, string> names, int doneToken)
        {
            if (statement.StartsWith("\u0001")) return RunTool(w, statement.Substring(1).Split('\t'), doneToken);
            var stmt = Regex.Replace(statement, "@@rowcount", lastRowCount.ToString(CultureInfo.InvariantCulture), RegexOptions.IgnoreCase);
            if (Environment.GetEnvironmentVariable("TDS_TRACE") == "1") Console.Error.WriteLine("SQL> " + stmt);
            bool sp = tx != null;
            try
            {
                if (sp) tx.Save("tds_stmt");
                using (var cmd = new NpgsqlCommand(stmt, pg, tx))
                {
                    foreach (var p in prms) cmd.Parameters.Add(p.Clone());
                    using var r = cmd.ExecuteReader();
                    bool hadResult = false;
                    do
                    {
                        if (r.FieldCount > 0)
                        {
                            hadResult = true;
                            int n = WriteResult(w, r, names);
                            lastRowCount = n;
                            Done(w, doneToken, 0x10 | 0x01 | (tx != null ? 0x04 : 0), 0xC1, n);
                        }
                    } while (r.NextResult());
                    r.Close();
                    if (!hadResult && r.RecordsAffected >= 0)
                    {
                        lastRowCount = r.RecordsAffected;
                        Done(w, doneToken, 0x10 | 0x01, 0xC3, r.RecordsAffected);
                    }
                }
                if (sp) tx.Release("tds_stmt");
                return true;
            }
            catch (Exception e)
            {
                if (sp) { try { tx.Rollback("tds_stmt"); } catch { } }
                var (num, msg) = MapError(e);
                Error(w, num, msg);
                Done(w, doneToken, 0x02 | 0x01, 0, 0);
                if (Environment.GetEnvironmentVariable("TDS_TRACE") == "1") Console.Error.WriteLine("ERR> " + msg);
                return false;
            }
        }

        static (int, string) MapError(Exception e)
        {
            if (e is PostgresException pe)
            {
                // Only a few PostgreSQL SQLSTATE codes map to SQL Server error numbers. Anything
                // else becomes 50000, the number SQL Server gives RAISERROR with an ad hoc
                // message. The message text is PostgreSQL's wording.
                int num = pe.SqlState switch
                {
                    "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42883" => 195,
                    "42601" => 102, "22012" => 8134, "40P01" => 1205, "22001" => 8152, "22P02" => 245, _ => 50000,
                };
                return (num, pe.MessageText + (pe.Detail != null ? " " + pe.Detail : "") + (pe.Position > 0 ? $" (at {pe.Position})" : ""));
            }
            return (50000, e.Message);
        }

        // ------------------------------------------------------------ results
        int WriteResult(TdsWriter w, NpgsqlDataReader r, Dictionary<string, string> names)
        {
            int n = r.FieldCount;
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (r.IsDBNull(i)) { row[i] = null; continue; }
                    try { row[i] = r.GetValue(i); }
                    catch { try { row[i] = r.GetFieldValue<string>(i); } catch { row[i] = null; } }
                }
                rows.Add(row);
            }
            var cols = new Col[n];
            for (int i = 0; i < n; i++) cols[i] = MakeCol(r, i, rows, names);
            // COLMETADATA
            w.B(0x81); w.U16(n);
            foreach (var c in cols)
            {
                // Every column is flagged nullable whatever the source column allows. SQL Server
                // reports each column's declared nullability.
                w.I32(0); w.U16(0x0001 | 0x0008);
                w.B(c.Type);
                switch (c.Type)
                {
                    case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: w.B(c.Len); break;
                    case 0x6A: w.B(17); w.B(c.Prec); w.B(c.Scale); break;
                    case 0x28: break;
                    case 0x29: case 0x2A: w.B(7); break;
                    case 0xE7: w.U16(c.Len); w.Bytes(Collation); break;
                    case 0xA5: w.U16(c.Len); break;
                }
                w.BVarChar(c.Name);
            }
            foreach (var row in rows)
            {
                w.B(0xD1);
                for (int i = 0; i < n; i++) WriteValue(w, cols[i], row[i] == null ? null : cols[i].Conv(row[i]));
            }
            return rows.Count;
        }

        static readonly DateTime DtMin = new DateTime(1753, 1, 1);

        static Col MakeCol(NpgsqlDataReader r, int i, List<object[]> rows, Dictionary<string, string> names)
        {
            var name = r.GetName(i);
            if (name == "?column?") name = "";
            else if (names.TryGetValue(name, out var orig)) name = orig;
            if (name.Length > 128) name = name.Substring(0, 128);
            var c = new Col { Name = name };
            Type ft;
            try { ft = r.GetFieldType(i); } catch { ft = typeof(string); }
            string dtn = "";
            try { dtn = r.GetDataTypeName(i); } catch { }
            var vals = rows.Select(x => x[i]).Where(v => v != null);
            if (ft == typeof(bool)) { c.Type = 0x68; c.Len = 1; }
            else if (ft == typeof(short) || ft == typeof(byte)) { c.Type = 0x26; c.Len = 2; c.Conv = v => Convert.ToInt16(v); }
            else if (ft == typeof(int)) { c.Type = 0x26; c.Len = 4; }
            else if (ft == typeof(long) || ft == typeof(uint)) { c.Type = 0x26; c.Len = 8; c.Conv = v => Convert.ToInt64(v); }
            else if (ft == typeof(double)) { c.Type = 0x6D; c.Len = 8; }
            else if (ft == typeof(float)) { c.Type = 0x6D; c.Len = 4; }
            else if (ft == typeof(decimal))
            {
                c.Type = 0x6A;
                var m = Regex.Match(dtn, @"numeric\((\d+),\s*(\d+)\)");
                if (m.Success) { c.Prec = byte.Parse(m.Groups[1].Value); c.Scale = byte.Parse(m.Groups[2].Value); }
                else
                {
                    int scale = 0;
                    foreach (decimal v in vals) scale = Math.Max(scale, (decimal.GetBits(v)[3] >> 16) & 0xFF);
                    // Without a declared numeric(p,s), precision is reported as 38 and scale is
                    // the largest scale among the returned values, capped at 18. The reported type
                    // can therefore change between results, while SQL Server reports the declared
                    // type.
                    c.Prec = 38; c.Scale = (byte)Math.Min(scale, 18);
                }
                if (c.Prec > 38) c.Prec = 38;
            }
            else if (ft == typeof(DateTime) && dtn == "date") { c.Type = 0x28; }
            else if (ft == typeof(DateTime) || ft == typeof(DateTimeOffset))
            {
                Func<object, object> toLocal = v => v is DateTimeOffset o ? o.LocalDateTime : v is DateTime d && d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : v;
                c.Conv = toLocal;
                bool fits = vals.All(v => { var d = (DateTime)toLocal(v); return d >= DtMin; });
                // Whether a timestamp column goes out as datetime or datetime2 depends on the
                // values: it is datetime only when every value is at or after DtMin. SQL Server
                // picks the type from the column's declaration.
                if (fits) { c.Type = 0x6F; c.Len = 8; } else c.Type = 0x2A;
            }
            else if (ft == typeof(TimeSpan) && dtn.StartsWith("time")) { c.Type = 0x29; }
            else if (ft == typeof(Guid)) { c.Type = 0x24; c.Len = 16; }
            else if (ft == typeof(byte[])) { c.Type = 0xA5; c.Len = vals.All(v => ((byte[])v).Length <= 8000) ? 8000 : 0xFFFF; }
            else
            {
                // Text and every unmatched type go out as nvarchar, so varchar, char and text
                // columns all appear as nvarchar. The length is 4000 characters or max, chosen
                // from the longest returned value rather than a declared length.
                c.Type = 0xE7;
                c.Conv = v => v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
                c.Len = vals.All(v => c.Conv(v).ToString().Length <= 4000) ? 8000 : 0xFFFF;
            }
            return c;
        }

        static void WriteValue(TdsWriter w, Col c, object v)
        {
            switch (c.Type)
            {
                case 0x26:
                    if (v == null) { w.B(0); return; }
                    w.B(c.Len);
                    if (c.Len == 2) w.U16((short)v); else if (c.Len == 4) w.I32((int)v); else w.I64((long)v);
                    return;
                case 0x68: if (v == null) w.B(0); else { w.B(1); w.B((bool)v ? 1 : 0); } return;
                case 0x6D:
                    if (v == null) { w.B(0); return; }
                    w.B(c.Len);
                    w.Bytes(c.Len == 4 ? BitConverter.GetBytes((float)v) : BitConverter.GetBytes((double)v));
                    return;
                case 0x6A:
                    {
                        if (v == null) { w.B(0); return; }
                        var dv = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                        var mag = ToScaled(dv, c.Scale);
                        var bytes = mag.ToByteArray(isUnsigned: true);
                        w.B(17); w.B(dv < 0 ? 0 : 1);
                        var b16 = new byte[16]; Array.Copy(bytes, b16, Math.Min(16, bytes.Length));
                        w.Bytes(b16);
                        return;
                    }
                case 0x6F:
                    {
                        if (v == null) { w.B(0); return; }
                        var d = (DateTime)v;
                        var days = (d.Date - new DateTime(1900, 1, 1)).Days;
                        long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300m / 10000000m);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        w.B(8); w.I32(days); w.I32((int)ticks);
                        return;
                    }
                case 0x28:
                    {
                        if (v == null) { w.B(0); return; }
                        int days = (((DateTime)v).Date - DateTime.MinValue).Days;
                        w.B(3); w.B(days); w.B(days >> 8); w.B(days >> 16);
                        return;
                    }
                case 0x29:
                    {
                        if (v == null) { w.B(0); return; }
                        long t = ((TimeSpan)v).Ticks;
                        w.B(5); for (int i = 0; i < 5; i++) w.B((int)(t >> (8 * i)));
                        return;
                    }
                case 0x2A:
                    {
                        if (v == null) { w.B(0); return; }
                        var d = (DateTime)v;
                        long t = d.TimeOfDay.Ticks; int days = (d.Date - DateTime.MinValue).Days;
                        w.B(8); for (int i = 0; i < 5; i++) w.B((int)(t >> (8 * i)));
                        w.B(days); w.B(days >> 8); w.B(days >> 16);
                        return;
                    }
                case 0x24: if (v == null) w.B(0); else { w.B(16); w.Bytes(((Guid)v).ToByteArray()); } return;
                case 0xA5: case 0xE7:
                    {
                        byte[] b = v == null ? null : c.Type == 0xA5 ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
                        if (c.Len != 0xFFFF)
                        {
                            if (b == null) w.U16(0xFFFF); else { w.U16(b.Length); w.Bytes(b); }
                            return;
                        }
                        if (b == null) { w.I64(-1); return; }
                        w.I64(b.Length);
                        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
                        w.I32(0);
                        return;
                    }
            }
        }

        static BigInteger ToScaled(decimal v, int scale)
        {
            var abs = Math.Abs(v);
            var bits = decimal.GetBits(abs);
            var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            int cur = (bits[3] >> 16) & 0xFF;
            if (cur < scale) mag *= BigInteger.Pow(10, scale - cur);
            else if (cur > scale) mag /= BigInteger.Pow(10, cur - scale);
            return mag;
        }
    }
}

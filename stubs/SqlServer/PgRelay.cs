// Stand-in for SQL Server: a PostgreSQL-protocol relay for EF Core (Npgsql). Passes every byte through
// to the real PostgreSQL except the query text of Query ('Q') and Parse ('P') messages, which goes
// through the T-SQL rewriter; answers 'N' to SSL/GSS requests; gives result columns their T-SQL case back.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    public class PgRelay
    {
        readonly int port;
        public PgRelay(int port) { this.port = port; }

        public void Run()
        {
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start(128);
            Console.WriteLine($"PostgreSQL relay listening on 127.0.0.1:{port} -> {PgSetup.Host}:{PgSetup.Port}");
            while (true)
            {
                var c = l.AcceptTcpClient();
                new Thread(() =>
                {
                    try { using (c) new RelaySession(c).Run(); }
                    catch (Exception e) when (e is IOException || e is SocketException || e is EndOfStreamException || e is ObjectDisposedException) { }
                    catch (Exception e) { Console.Error.WriteLine("relay session: " + e); }
                }) { IsBackground = true }.Start();
            }
        }
    }

    class RelaySession
    {
        readonly TcpClient client;
        readonly NetworkStream cs;
        TcpClient server;
        NetworkStream ss;
        readonly TSqlRewriter rw = new TSqlRewriter { TdsMode = false };
        readonly Dictionary<string, string> names = new Dictionary<string, string>();
        readonly object sendLock = new object();
        // ReadyForQuery bookkeeping for the statements the relay runs itself (a T-SQL batch without ';')
        long zSent = 1, zSeen;   // the backend sends one ReadyForQuery after the startup
        readonly HashSet<long> swallow = new HashSet<long>();
        bool atBoundary = true;

        /// <summary>A query the relay runs itself on the client's session; its answer is read here, not sent on.</summary>
        class Private { public object Value; public bool HasRow; public string Error; public readonly ManualResetEventSlim Done = new ManualResetEventSlim(false); }
        readonly Dictionary<long, Private> privates = new Dictionary<long, Private>();

        Private RunPrivate(string sql)
        {
            var pr = new Private();
            lock (sendLock)
            {
                zSent++;
                lock (swallow) { swallow.Add(zSent); privates[zSent] = pr; }
                SendUp((byte)'Q', Z(sql));
            }
            if (!pr.Done.Wait(TimeSpan.FromMinutes(30))) throw new IOException("no answer from PostgreSQL");
            return pr;
        }

        /// <summary>Runs a T-SQL script's control flow and all but its last statement here; returns the last statement.</summary>
        string RunScript(RewriteResult r)
        {
            string pending = null;
            void Flush()
            {
                if (pending == null) return;
                var pr = RunPrivate(pending);
                pending = null;
                if (pr.Error != null) throw new InvalidOperationException(pr.Error);
            }
            var script = new TSqlScript(q => { Flush(); var pr = RunPrivate(q); if (pr.Error != null) throw new InvalidOperationException(pr.Error); return pr.Value; },
                st => { Flush(); pending = st; });
            try { script.Run(r.Script); }
            catch (Exception e)
            {
                var msg = e.Message.Replace("'", "''").Replace("%", "%%");
                return $"DO $relay$ BEGIN RAISE EXCEPTION '{msg}'; END $relay$";
            }
            return pending ?? "";
        }

        public RelaySession(TcpClient c) { client = c; cs = c.GetStream(); c.NoDelay = true; }

        static byte[] ReadN(Stream s, int n)
        {
            var b = new byte[n]; int o = 0;
            while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
            return b;
        }

        public void Run()
        {
            byte[] startup;
            while (true)
            {
                var lenb = ReadN(cs, 4);
                int len = BinaryPrimitives.ReadInt32BigEndian(lenb);
                var body = ReadN(cs, len - 4);
                int code = BinaryPrimitives.ReadInt32BigEndian(body);
                // A PostgreSQL server with SSL or GSSAPI encryption enabled can accept these
                // requests by answering 'S' or 'G'; this relay answers 'N' every time and reads
                // the next startup packet, so the client either carries on over an unencrypted
                // connection or gives up if its settings require encryption.
                if (code == 80877103 || code == 80877104) { cs.WriteByte((byte)'N'); continue; }
                startup = lenb.Concat(body).ToArray();
                if (code == 80877102)
                {
                    using var cancel = new TcpClient(PgSetup.Host, PgSetup.Port);
                    cancel.GetStream().Write(startup, 0, startup.Length);
                    return;
                }
                // startup parameters: key\0value\0 ... \0
                var parts = Encoding.UTF8.GetString(body, 4, body.Length - 4).Split('\0');
                var prm = new Dictionary<string, string>();
                for (int i = 0; i + 1 < parts.Length; i += 2) if (parts[i] != "") prm[parts[i]] = parts[i + 1];
                prm.TryGetValue("user", out var user);
                var db = prm.TryGetValue("database", out var d0) ? d0 : user;
                rw.Database = db;
                try { PgSetup.Ensure(db); } catch (Exception e) { Console.Error.WriteLine("setup of " + db + ": " + e.Message); }
                break;
            }
            server = new TcpClient(PgSetup.Host, PgSetup.Port) { NoDelay = true };
            ss = server.GetStream();
            ss.Write(startup, 0, startup.Length);
            var down = new Thread(Down) { IsBackground = true };
            down.Start();
            try { Up(); }
            finally { try { server.Close(); } catch { } down.Join(2000); }
        }

        void SendUp(byte type, byte[] body)
        {
            var b = new byte[5 + body.Length];
            b[0] = type; BinaryPrimitives.WriteInt32BigEndian(b.AsSpan(1), body.Length + 4);
            Buffer.BlockCopy(body, 0, b, 5, body.Length);
            ss.Write(b, 0, b.Length);
        }

        static string CString(byte[] b, ref int p)
        {
            int e = Array.IndexOf(b, (byte)0, p);
            var s = Encoding.UTF8.GetString(b, p, e - p); p = e + 1; return s;
        }

        static byte[] Z(string s) => Encoding.UTF8.GetBytes(s).Concat(new byte[] { 0 }).ToArray();

        RewriteResult Rewrite(string sql)
        {
            try
            {
                var r = rw.Rewrite(sql);
                lock (names) foreach (var kv in r.Names) names[kv.Key] = kv.Value;
                if (Environment.GetEnvironmentVariable("TDS_TRACE") == "1") Console.Error.WriteLine("PG> " + string.Join(" ;; ", r.Statements));
                return r;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("rewrite failed: " + e.Message);
                var r = new RewriteResult(); r.Statements.Add(sql); return r;
            }
        }

        /// <summary>Client -> server: rewrite Q and P, pass the rest.</summary>
        void Up()
        {
            // extended-protocol messages are held until Sync/Flush, so that a T-SQL script that Npgsql
            // split at its ';' into several Parse messages can be taken as a whole
            var batch = new List<(byte type, byte[] body)>();
            while (true)
            {
                int type = cs.ReadByte();
                if (type < 0) return;
                var lenb = ReadN(cs, 4);
                var body = ReadN(cs, BinaryPrimitives.ReadInt32BigEndian(lenb) - 4);
                if (type == 'P' || type == 'B' || type == 'D' || type == 'E' || type == 'C') { batch.Add(((byte)type, body)); continue; }
                if (batch.Count > 0) { SendBatch(batch); batch.Clear(); }
                if (type == 'Q')
                {
                    int p = 0;
                    var r = Rewrite(CString(body, ref p));
                    var q = r.Script != null ? RunScript(r) : string.Join(";\n", r.Statements);
                    lock (sendLock) { zSent++; SendUp((byte)'Q', Z(q)); }
                    atBoundary = true;
                    continue;
                }
                if (type == 'S') { lock (sendLock) { zSent++; SendUp((byte)type, body); } atBoundary = true; continue; }
                if (type == 'X') { SendUp((byte)type, body); return; }
                atBoundary = false;
                SendUp((byte)type, body);
            }
        }

        void SendBatch(List<(byte type, byte[] body)> batch)
        {
            var parses = new List<(int idx, string name, string query, byte[] rest)>();
            for (int i = 0; i < batch.Count; i++)
                if (batch[i].type == 'P')
                {
                    int p = 0;
                    var body = batch[i].body;
                    var name = CString(body, ref p);
                    var query = CString(body, ref p);
                    parses.Add((i, name, query, body.AsSpan(p).ToArray()));
                }
            RewriteResult whole = null;
            if (parses.Count > 1 && atBoundary)
            {
                whole = Rewrite(string.Join(";\n", parses.Select(x => x.query)));
                if (whole.Script == null) whole = null;
            }
            string last = whole != null ? RunScript(whole) : null;
            for (int n = 0; n < parses.Count; n++)
            {
                var (idx, name, query, rest) = parses[n];
                List<string> stmts;
                if (whole != null) stmts = new List<string> { n == parses.Count - 1 ? last : "" };
                else
                {
                    bool first = n == 0 && atBoundary;
                    var r = Rewrite(query);
                    stmts = r.Statements;
                    if (r.Script != null && first) stmts = new List<string> { RunScript(r) };
                    if (stmts.Count > 1 && first && !stmts.Take(stmts.Count - 1).Any(x => x.Contains('$')))
                    {
                        // run the leading statements as a query of their own and hide its answer
                        var pr = RunPrivate(string.Join(";\n", stmts.Take(stmts.Count - 1)));
                        if (pr.Error != null) Console.Error.WriteLine("relay: a leading statement failed: " + pr.Error);
                        stmts = stmts.Skip(stmts.Count - 1).ToList();
                    }
                }
                batch[idx] = ((byte)'P', Z(name).Concat(Z(string.Join(";\n", stmts)).Concat(rest)).ToArray());
            }
            foreach (var (type, body) in batch) SendUp(type, body);
            atBoundary = false;
        }

        /// <summary>Server -> client: pass through; drop the answer to the relay's own queries; restore column-name case.</summary>
        void Down()
        {
            try
            {
                var outBuf = new MemoryStream();
                while (true)
                {
                    int type = ss.ReadByte();
                    if (type < 0) break;
                    var lenb = ReadN(ss, 4);
                    var body = ReadN(ss, BinaryPrimitives.ReadInt32BigEndian(lenb) - 4);
                    bool hidden;
                    Private pr = null;
                    lock (swallow) { hidden = swallow.Contains(zSeen + 1); if (hidden) privates.TryGetValue(zSeen + 1, out pr); }
                    if (hidden)
                    {
                        if (type == 'D' && pr != null && !pr.HasRow)
                        {
                            pr.HasRow = true;
                            int n = BinaryPrimitives.ReadInt16BigEndian(body), len = n > 0 ? BinaryPrimitives.ReadInt32BigEndian(body.AsSpan(2)) : -1;
                            pr.Value = len < 0 ? null : Encoding.UTF8.GetString(body, 6, len);
                        }
                        else if (type == 'E')
                        {
                            var msg = ErrorText(body);
                            if (pr != null) pr.Error ??= msg; else Console.Error.WriteLine("relay: a leading statement failed: " + msg);
                        }
                        else if (type == 'Z')
                        {
                            zSeen++;
                            lock (swallow) { swallow.Remove(zSeen); privates.Remove(zSeen); }
                            pr?.Done.Set();
                        }
                        continue;
                    }
                    if (type == 'Z') zSeen++;
                    if (type == 'T') body = RenameColumns(body);
                    outBuf.WriteByte((byte)type);
                    var l = new byte[4]; BinaryPrimitives.WriteInt32BigEndian(l, body.Length + 4);
                    outBuf.Write(l); outBuf.Write(body);
                    if (ss.DataAvailable && outBuf.Length < 65536) continue;
                    cs.Write(outBuf.GetBuffer(), 0, (int)outBuf.Length);
                    outBuf.SetLength(0);
                }
                if (outBuf.Length > 0) cs.Write(outBuf.GetBuffer(), 0, (int)outBuf.Length);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is EndOfStreamException) { }
            finally { try { client.Close(); } catch { } }
        }

        static string ErrorText(byte[] body)
        {
            // fields: type byte + C string, ended by 0; 'M' is the message
            int p = 0;
            while (p < body.Length && body[p] != 0)
            {
                char f = (char)body[p++];
                var v = CString(body, ref p);
                if (f == 'M') return v;
            }
            return "error";
        }

        byte[] RenameColumns(byte[] body)
        {
            int n = BinaryPrimitives.ReadInt16BigEndian(body);
            var ms = new MemoryStream();
            ms.Write(body, 0, 2);
            int p = 2;
            for (int i = 0; i < n; i++)
            {
                var name = CString(body, ref p);
                lock (names) if (names.TryGetValue(name, out var orig)) name = orig;
                ms.Write(Z(name));
                ms.Write(body, p, 18); p += 18;
            }
            return ms.ToArray();
        }
    }
}

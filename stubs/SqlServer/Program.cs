// Stand-in for SQL Server: one program in front of PostgreSQL 15. "serve" listens on 127.0.0.1 as a
// TDS server (SqlClient) and, one port higher, as a PostgreSQL relay (EF Core via Npgsql), both
// rewriting T-SQL for PostgreSQL. "createdb NAME" makes and sets up a database; "rewrite" prints what
// a T-SQL text becomes; "exec NAME FILE" runs a T-SQL script (batches split at GO) through the rewriter.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    public static class Program
    {
        static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is string v && v != "" ? v : def;

        public static int Main(string[] args)
        {
            int tdsPort = int.Parse(Env("TDS_PORT", "1433"));
            PgSetup.Host = Env("PG_HOST", "127.0.0.1");
            PgSetup.Port = int.Parse(Env("PG_PORT", "5432"));
            PgSetup.AdminUser = Env("PG_USER", "sa");
            PgSetup.AdminPassword = Env("PG_PASSWORD", "sa");
            string cmd = args.Length > 0 ? args[0] : "serve";
            for (int i = 1; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") tdsPort = int.Parse(args[i + 1]);
                if (args[i] == "--pg-host") PgSetup.Host = args[i + 1];
                if (args[i] == "--pg-port") PgSetup.Port = int.Parse(args[i + 1]);
            }
            switch (cmd)
            {
                case "serve":
                    new Thread(new PgRelay(tdsPort + 1).Run) { IsBackground = true }.Start();
                    new TdsServer(tdsPort).Run();
                    return 0;
                case "createdb":
                    PgSetup.CreateDatabase(args[1]);
                    Console.WriteLine("database " + args[1] + " ready");
                    return 0;
                case "rewrite":
                    {
                        var rw = new TSqlRewriter { Database = args.Length > 2 ? args[2] : "" };
                        var text = args.Length > 1 && args[1] != "-" ? File.ReadAllText(args[1]) : Console.In.ReadToEnd();
                        foreach (var s in rw.Rewrite(text).Statements) Console.WriteLine(s + ";");
                        return 0;
                    }
                case "exec":
                    {
                        PgSetup.CreateDatabase(args[1]);
                        var rw = new TSqlRewriter { Database = args[1] };
                        using var cn = new NpgsqlConnection(PgSetup.ConnString(args[1]));
                        cn.Open();
                        int failed = 0;
                        // batches end at GO lines; each is rewritten on its own, as SQL Server takes them
                        var batches = Regex.Split(File.ReadAllText(args[2]), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                        void Run(string s)
                        {
                            try { new NpgsqlCommand(s, cn).ExecuteNonQuery(); }
                            catch (PostgresException e) { failed++; Console.Error.WriteLine($"{e.MessageText}\n  in: {s}"); }
                        }
                        foreach (var batch in batches)
                        {
                            var r = rw.Rewrite(batch);
                            if (r.Script != null)
                                new TSqlScript(q => new NpgsqlCommand(q, cn).ExecuteScalar(), Run).Run(r.Script);
                            foreach (var s in r.Statements) Run(s);
                        }
                        return failed == 0 ? 0 : 1;
                    }
                default:
                    Console.Error.WriteLine("usage: SqlServer [serve|createdb NAME|rewrite [FILE|-] [DB]|exec NAME FILE] [--port 1433] [--pg-host H] [--pg-port 5432]");
                    return 2;
            }
        }
    }
}

// Stand-in for the EF Core MySQL provider (Pomelo.EntityFrameworkCore.MySql), which has no build for
// EF Core 3.1 with UseMySql(connectionString, ServerVersion): the Asterisk call-record tables stand in the
// same PostgreSQL server, so UseMySql hands on to Npgsql's EF Core provider.
using System.Data.Common;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace Pomelo.EntityFrameworkCore.MySql.Infrastructure
{
    /// <summary>The server version a context is configured for; here the PostgreSQL server answers for MySQL.</summary>
    public class ServerVersion
    {
        public string ConnectionString { get; private set; }

        public static ServerVersion AutoDetect(string connectionString)
        {
            return new ServerVersion { ConnectionString = connectionString };
        }
    }
}

namespace Microsoft.EntityFrameworkCore
{
    public static class MySqlDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseMySql(this DbContextOptionsBuilder optionsBuilder, string connectionString, ServerVersion serverVersion)
        {
            return optionsBuilder.UseNpgsql(ToNpgsql(connectionString));
        }

        /// <summary>A MySQL connection string for the same host and database; MySQL's default port 3306 becomes PostgreSQL's 5432.</summary>
        public static string ToNpgsql(string mySql)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = mySql };
            string Get(string fallback, params string[] keys)
            {
                foreach (var k in keys)
                    if (src.TryGetValue(k, out var v) && v != null && v.ToString() != "") return v.ToString();
                return fallback;
            }
            string port = Get("3306", "Port");
            return new DbConnectionStringBuilder
            {
                ["Host"] = Get("127.0.0.1", "Server", "Host", "Data Source", "DataSource"),
                ["Port"] = port == "3306" ? "5432" : port,
                ["Database"] = Get("asteriskcdrdb", "Database", "Initial Catalog"),
                ["Username"] = Get("sa", "Uid", "User Id", "User", "Username"),
                ["Password"] = Get("", "Pwd", "Password"),
            }.ConnectionString;
        }
    }
}

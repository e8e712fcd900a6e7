// Stand-in for the EF Core SQL Server provider (Microsoft.EntityFrameworkCore.SqlServer), which cannot
// run under Mono: UseSqlServer hands on to Npgsql's EF Core provider pointed at the PostgreSQL relay
// of stubs/SqlServer, and lower-cases table and column names so that EF's tables match the given SQL.
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Microsoft.EntityFrameworkCore
{
    public static class SqlServerDbContextOptionsExtensions
    {
        public static DbContextOptionsBuilder UseSqlServer(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            optionsBuilder.UseNpgsql(SqlServerConnectionString.ToNpgsql(connectionString));
            // The SQL Server provider replaces none of these services and adds no interceptor;
            // here the model customizer, the Npgsql connection and the database creator are
            // swapped out and the enum-parameter interceptor is added to every context set up this
            // way.
            optionsBuilder.ReplaceService<IModelCustomizer, LowerCaseModelCustomizer>();
            optionsBuilder.ReplaceService<Npgsql.EntityFrameworkCore.PostgreSQL.Storage.Internal.INpgsqlRelationalConnection, SqlServerLikeRelationalConnection>();
            optionsBuilder.ReplaceService<Microsoft.EntityFrameworkCore.Storage.IRelationalDatabaseCreator, SqlServerLikeDatabaseCreator>();
            optionsBuilder.AddInterceptors(new EnumParameterInterceptor());
            return optionsBuilder;
        }
    }

    /// <summary>Turns a SQL Server connection string into one for the relay (port + 1 of the TDS port).</summary>
    public static class SqlServerConnectionString
    {
        public static string ToNpgsql(string sqlServer)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            string Get(params string[] keys)
            {
                foreach (var k in keys)
                    if (src.TryGetValue(k, out var v) && v != null && v.ToString() != "") return v.ToString();
                return null;
            }
            var server = Get("Data Source", "Server", "Address", "Addr") ?? "127.0.0.1";
            server = server.Replace("tcp:", "");
            var host = server.Split(',')[0].Split('\\')[0];
            var port = server.Contains(",") ? int.Parse(server.Split(',')[1]) : 1433;
            var dst = new DbConnectionStringBuilder
            {
                ["Host"] = host == "." || host.ToLower() == "(local)" ? "127.0.0.1" : host,
                ["Port"] = port + 1,
                ["Database"] = Get("Initial Catalog", "Database") ?? "postgres",
                ["Username"] = Get("User ID", "UID", "User") ?? "sa",
                ["Password"] = Get("Password", "PWD") ?? "",
                ["Pooling"] = "true",
            };
            return dst.ConnectionString;
        }
    }

    /// <summary>
    /// Sends an enum-valued parameter (a query's `(int)someEnum` closure value) as its number, as SQL Server's
    /// client does; Npgsql refuses to write the enum itself into an integer parameter.
    /// </summary>
    public class EnumParameterInterceptor : Microsoft.EntityFrameworkCore.Diagnostics.DbCommandInterceptor
    {
        private static void Fix(DbCommand command)
        {
            foreach (DbParameter p in command.Parameters)
                if (p.Value is System.Enum e)
                    p.Value = System.Convert.ChangeType(e, System.Enum.GetUnderlyingType(e.GetType()));
        }

        public override Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, Microsoft.EntityFrameworkCore.Diagnostics.CommandEventData eventData, Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<DbDataReader> result)
        {
            Fix(command);
            return result;
        }

        public override System.Threading.Tasks.Task<Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, Microsoft.EntityFrameworkCore.Diagnostics.CommandEventData eventData, Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<DbDataReader> result, System.Threading.CancellationToken cancellationToken = default)
        {
            Fix(command);
            return System.Threading.Tasks.Task.FromResult(result);
        }

        public override Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<object> ScalarExecuting(DbCommand command, Microsoft.EntityFrameworkCore.Diagnostics.CommandEventData eventData, Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<object> result)
        {
            Fix(command);
            return result;
        }

        public override Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<int> NonQueryExecuting(DbCommand command, Microsoft.EntityFrameworkCore.Diagnostics.CommandEventData eventData, Microsoft.EntityFrameworkCore.Diagnostics.InterceptionResult<int> result)
        {
            Fix(command);
            return result;
        }
    }

    /// <summary>Lower-cases the model's table and column names, as PostgreSQL folds the given SQL's unquoted names.</summary>
    public class LowerCaseModelCustomizer : RelationalModelCustomizer
    {
        public LowerCaseModelCustomizer(ModelCustomizerDependencies dependencies) : base(dependencies) { }

        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            base.Customize(modelBuilder, context);
            foreach (var entity in modelBuilder.Model.GetEntityTypes())
            {
                if (entity.GetTableName() != null) entity.SetTableName(entity.GetTableName().ToLowerInvariant());
                if (entity.GetSchema() != null) entity.SetSchema(entity.GetSchema().ToLowerInvariant());
                foreach (var p in entity.GetProperties())
                    p.SetColumnName(p.GetColumnName().ToLowerInvariant());
            }
        }
    }
}

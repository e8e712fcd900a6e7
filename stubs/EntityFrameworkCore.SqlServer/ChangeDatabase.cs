// Stand-in for SQL Server's DbConnection.ChangeDatabase ("USE db" on the same session, inside the open
// transaction), which the attachment code calls on the EF context's connection: Npgsql's ChangeDatabase
// closes and reopens the connection, which rolls the transaction back. Here another database is a schema
// of the same PostgreSQL database (as three-part names are), so the switch sets the search path instead.
using System;
using System.Data;
using System.Data.Common;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql;
using Npgsql.EntityFrameworkCore.PostgreSQL.Storage.Internal;

namespace Microsoft.EntityFrameworkCore
{
    /// <summary>The context's connection: an NpgsqlConnection whose ChangeDatabase keeps the session.</summary>
    public class SqlServerLikeConnection : DbConnection
    {
        private readonly NpgsqlConnection inner;
        private string database;

        public SqlServerLikeConnection(NpgsqlConnection inner) { this.inner = inner; }

        public override string ConnectionString { get => inner.ConnectionString; set => inner.ConnectionString = value; }
        public override string Database => database ?? inner.Database;
        public override string DataSource => inner.DataSource;
        public override string ServerVersion => inner.ServerVersion;
        public override int ConnectionTimeout => inner.ConnectionTimeout;
        public override ConnectionState State => inner.State;
        public override void Open() => inner.Open();
        public override System.Threading.Tasks.Task OpenAsync(System.Threading.CancellationToken cancellationToken) => inner.OpenAsync(cancellationToken);
        public override void Close() { database = null; inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new Transaction(this, inner.BeginTransaction(isolationLevel));
        protected override DbCommand CreateDbCommand() => new Command(this, inner.CreateCommand());

        /// <summary>The company database puts back the database's own search path; another one puts its schema first.</summary>
        public override void ChangeDatabase(string databaseName)
        {
            using (var cmd = inner.CreateCommand())
            {
                // A name with no matching schema raises no error, since PostgreSQL skips schemas
                // in the search path that do not exist, whereas SQL Server's ChangeDatabase throws
                // for a database that does not exist. The name is lowercased inside the quotes, so
                // any casing of it matches a lowercase schema.
                cmd.CommandText = string.Equals(databaseName, inner.Database, StringComparison.OrdinalIgnoreCase)
                    ? "RESET search_path"
                    : "SET search_path = \"" + databaseName.ToLowerInvariant().Replace("\"", "\"\"") + "\", dbo, tsql, public";
                // Inside a transaction that is later rolled back, PostgreSQL undoes this SET, so
                // the search path reverts while Database still reports the new name; in SQL Server
                // a database switch stays in force after a rollback.
                cmd.ExecuteNonQuery();
            }
            database = databaseName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>EF checks that a transaction belongs to the connection it was begun on.</summary>
        public class Transaction : DbTransaction
        {
            internal readonly NpgsqlTransaction Inner;
            private readonly DbConnection connection;
            public Transaction(DbConnection connection, NpgsqlTransaction inner) { this.connection = connection; Inner = inner; }
            protected override DbConnection DbConnection => connection;
            public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
            public override void Commit() => Inner.Commit();
            public override void Rollback() => Inner.Rollback();
            protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
        }

        /// <summary>An NpgsqlCommand that takes the wrapping connection and transaction.</summary>
        public class Command : DbCommand
        {
            private readonly NpgsqlCommand inner;
            private DbConnection connection;
            private DbTransaction transaction;
            public Command(DbConnection connection, NpgsqlCommand inner) { this.connection = connection; this.inner = inner; }
            public override string CommandText { get => inner.CommandText; set => inner.CommandText = value; }
            public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
            public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
            public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }
            public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
            protected override DbConnection DbConnection { get => connection; set => connection = value; }
            protected override DbParameterCollection DbParameterCollection => inner.Parameters;
            protected override DbTransaction DbTransaction
            {
                get => transaction;
                set { transaction = value; inner.Transaction = (value as Transaction)?.Inner ?? (NpgsqlTransaction)value; }
            }
            public override void Cancel() => inner.Cancel();
            public override void Prepare() => inner.Prepare();
            protected override DbParameter CreateDbParameter() => inner.CreateParameter();
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);
            protected override System.Threading.Tasks.Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, System.Threading.CancellationToken cancellationToken) => ((DbCommand)inner).ExecuteReaderAsync(behavior, cancellationToken);
            public override int ExecuteNonQuery() => inner.ExecuteNonQuery();
            public override System.Threading.Tasks.Task<int> ExecuteNonQueryAsync(System.Threading.CancellationToken cancellationToken) => inner.ExecuteNonQueryAsync(cancellationToken);
            public override object ExecuteScalar() => inner.ExecuteScalar();
            public override System.Threading.Tasks.Task<object> ExecuteScalarAsync(System.Threading.CancellationToken cancellationToken) => inner.ExecuteScalarAsync(cancellationToken);
            protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
        }
    }

    public class SqlServerLikeRelationalConnection : NpgsqlRelationalConnection
    {
        public SqlServerLikeRelationalConnection(RelationalConnectionDependencies dependencies) : base(dependencies) { }

        protected override DbConnection CreateDbConnection() => new SqlServerLikeConnection((NpgsqlConnection)base.CreateDbConnection());
    }

    /// <summary>Npgsql's creator asks whether the database exists through a clone of an NpgsqlConnection.</summary>
    public class SqlServerLikeDatabaseCreator : NpgsqlDatabaseCreator
    {
        private readonly INpgsqlRelationalConnection connection;

        public SqlServerLikeDatabaseCreator(RelationalDatabaseCreatorDependencies dependencies, INpgsqlRelationalConnection connection, IRawSqlCommandBuilder rawSqlCommandBuilder)
            : base(dependencies, connection, rawSqlCommandBuilder) { this.connection = connection; }

        public override bool Exists()
        {
            using (var cnn = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Pooling = false }.ToString()))
            {
                try { cnn.Open(); return true; }
                catch (PostgresException e) when (e.SqlState == "3D000") { return false; }
            }
        }
    }
}

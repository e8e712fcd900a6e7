/*
 * Adapts the FastReport data layer to SQL Server: the engine learns the connection type and that
 * parameter types are SqlDbType values, then calls GetAdapter to build a SqlDataAdapter whose
 * select command carries each report parameter with its type, size and value.
 */
namespace ALSARIA.Core.Api
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    using FastReport.Data;

    public class MsSqlDataConnection : DataConnectionBase
    {
        public override string QuoteIdentifier(string value, DbConnection connection)
        {
            return '"' + value + '"';
        }

        public override Type GetConnectionType()
        {
            return typeof(SqlConnection);
        }

        /// <summary>
        /// Because parameter types are declared as SqlDbType, the integer DataType of each
        /// CommandParameter is read as a SqlDbType member in GetAdapter.
        /// </summary>
        public override Type GetParameterType()
        {
            return typeof(System.Data.SqlDbType);
        }

        public override DbDataAdapter GetAdapter(string selectCommand, DbConnection connection, CommandParameterCollection parameters)
        {
            // The `as` cast yields null when the connection is not a SqlConnection.
            var adapter = new SqlDataAdapter(selectCommand, connection as SqlConnection);
            foreach (CommandParameter p in parameters)
            {
                var parameter = adapter.SelectCommand.Parameters.Add(p.Name, (SqlDbType)p.DataType, p.Size);

                parameter.Value = p.Value;
            }
            return adapter;
        }

    }
}

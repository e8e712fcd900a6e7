// Stand-in for FastReport.Data.MsSqlDataConnection: a layout's SQL Server connection, run through the
// framework's System.Data.SqlClient (the program's SQL Server stand-in answers it).
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace FastReport.Data
{
    public class MsSqlDataConnection : DataConnectionBase
    {
        public override Type GetConnectionType()
        {
            return typeof(SqlConnection);
        }

        public override Type GetParameterType()
        {
            return typeof(SqlDbType);
        }

        public override string QuoteIdentifier(string value, DbConnection connection)
        {
            return "[" + value + "]";
        }

        public override DbDataAdapter GetAdapter(string selectCommand, DbConnection connection, CommandParameterCollection parameters)
        {
            var adapter = new SqlDataAdapter(selectCommand, (SqlConnection)connection);
            foreach (CommandParameter p in parameters)
            {
                var parameter = adapter.SelectCommand.Parameters.Add(p.Name, (SqlDbType)p.DataType, p.Size);
                parameter.Value = p.Value ?? DBNull.Value;
            }
            return adapter;
        }
    }
}

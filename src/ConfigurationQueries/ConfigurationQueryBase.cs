/*
 * Looks up a configuration row by type with Dapper, matching Dom_ID to the enum's integer value
 * and returning the first row or null.
 */
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ConfigurationQueries;

internal abstract class ConfigurationQueryBase : BaseClass<Configuration>
{
    public Configuration QueryByType(ConfigurationType type, SqlConnection Cnn)
    {
        var sql = "SELECT * FROM " + TableName + " WHERE Dom_ID = @Dom_ID";
        return Cnn.Query<Configuration>(sql, new { Dom_ID = (int)type }).FirstOrDefault();
    }
}

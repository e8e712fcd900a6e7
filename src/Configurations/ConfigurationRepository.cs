#region using

using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Data.SqlClient;
using Dapper;
using System.Linq;

#endregion

namespace Configurations
{
    internal abstract class ConfigurationRepository : BaseClass<Configuration>
    {
        public Configuration GetConfiguration(ConfigurationType configurationType, SqlConnection connection)
        {
            // The enum is written as its integer value, so the Dom_ID column (the type) is matched
            // by number.
            string sql = "select * from [" + base.TableName + "] where Dom_ID=" + ((int)configurationType).ToString();
            // Returns null when no row matches; with several matches, which one comes first is
            // unspecified.
            return connection.Query<Configuration>(sql).FirstOrDefault();
        }
    }
}

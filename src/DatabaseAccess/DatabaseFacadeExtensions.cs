// DatabaseFacade.GetConnectionString is EF Core 5+; net48 runs EF Core 3.1, so the callers here get it as an extension.
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace DatabaseAccess
{
    internal static class DatabaseFacadeExtensions
    {
        /// <summary>
        /// The SQL Server connection string of the context (the one SqlConnection takes), or Global.connectionString.
        /// </summary>
        public static string GetConnectionString(this DatabaseFacade database)
        {
            var context = database.GetService<ICurrentDbContext>().Context as HesabdariDBDataContext;
            return context?.ConnectionString ?? Global.connectionString;
        }
    }
}

namespace ALSARIA.Common_DAL
{
    internal static class DatabaseFacadeExtensions
    {
        public static string GetConnectionString(this DatabaseFacade database)
        {
            return DatabaseAccess.DatabaseFacadeExtensions.GetConnectionString(database);
        }
    }
}

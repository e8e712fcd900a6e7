/*
 * Builds the database access objects from one shared static connection string. GetDB and
 * GetSqlConnection first add Pooling=true to connectionString if it has no Pooling setting, then
 * append optional pool limits, an 80-second timeout and the password. GetBaseDB keeps only the
 * server and targets MainDb. connectionString has to be assigned before any of them is called.
 * GetClientConnectionCount opens a context through GetDB and counts client sessions on its
 * database, and GetDllPath reads a path from a file in the application's base directory.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.IO;
using ALSARIA.Entity;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using Microsoft.EntityFrameworkCore;


namespace ALSARIA.Entity
{
    public class Global
    {
        #region ===========================================  Class Initialisation  ================================
        
        public static string DefaultDbName = "";

        public static string PathUrlAddress = "";

        /// <summary>The separator the checked-list controls join their checked codes and titles with.</summary>
        public static string Delimiter = ",";



        public Global()
        {
        }


        // Class Constructor
        //
        static Global()
        {
        }


        /// <summary>
        /// GetDB and GetSqlConnection call Contains on it and may rewrite it, so it must be set
        /// before either runs, and every caller sees the same value.
        /// </summary>
        public static string connectionString;

        private static string DbPassword = "";


        public static HesabdariDBDataContext GetDB()
        {
            return GetDB(false);
        }

        // Get a Database
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public static HesabdariDBDataContext GetDB(bool safeConnection)
        {
            // This changes the shared field itself, so the suffix is added only once; for example
            // "Data Source=s;Initial Catalog=d;" becomes "Data Source=s;Initial
            // Catalog=d;Pooling=true;".
            if (connectionString.Contains("Pooling=", StringComparison.OrdinalIgnoreCase) == false)
            {
                connectionString = connectionString.TrimEnd(';') + ";Pooling=true;";
            }
            // safeConnection adds pool limits, a 20-second connection lifetime and MARS; the
            // password is always appended last.
            string conec = connectionString
                + (!safeConnection ? "" : "; Min Pool Size=0; Max Pool Size=30;Connection Lifetime=20;MultipleActiveResultSets=True")
                + ";Connection Timeout=80;Password=" + DbPassword;

            HesabdariDBDataContext DB = new HesabdariDBDataContext(conec);
            // ExecuteSqlRaw runs at once, so creating a context already makes a round trip and
            // throws here if the server can't be reached.
            DB.Database.ExecuteSqlRaw(@"SET DEADLOCK_PRIORITY HIGH;");
            return DB;
        }


        public static SqlConnection GetSqlConnection()
        {
            return GetSqlConnection(false);
        }

        // Get a SqlConnection
        //
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public static SqlConnection GetSqlConnection(bool safeConnection)
        {
            if (connectionString.Contains("Pooling=", StringComparison.OrdinalIgnoreCase) == false)
            {
                connectionString = connectionString.TrimEnd(';') + ";Pooling=true;";
            }
            string conec = connectionString
                + (!safeConnection ? "" : "; Min Pool Size=0; Max Pool Size=30;Connection Lifetime=20;MultipleActiveResultSets=True")
                + ";Connection Timeout=80;Password=" + DbPassword;

            // Returned unopened; the caller opens and disposes it.
            SqlConnection cnn = new SqlConnection(conec);
            return cnn;
        }


        public static HesabdariDBDataContext GetBaseDB()
        {
            // The base database stands on the server the company database is configured for (AppConfig.json).
            string conec = @"data source=" + new SqlConnectionStringBuilder(connectionString).DataSource + ";initial catalog=MainDb;Persist Security Info=True;User ID=sa;Password=" + DbPassword;
            // Only the server name comes from connectionString; the catalog and user are fixed
            // here, and none of GetDB's timeout or pool settings are added.
            if (conec.Contains("Pooling=", StringComparison.OrdinalIgnoreCase) == false)
            {
                conec = conec.TrimEnd(';') + ";Pooling=true;";
            }
            return new HesabdariDBDataContext(conec);
        }

        #endregion

        #region ===========================================  Methods 2022/03/20=====================================

        //==================== 1399/10/13 ================================

        public static string GetDllPath()
        {
            try
            {
                string DllPath = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Charset.dat");
                return DllPath;
            }
            catch (Exception)
            {
                // Any failure reading Charset.dat, such as a missing file, yields an empty string,
                // the same result as an empty file.
                return string.Empty;
            }
        }

        public static int GetClientConnectionCount()
        {
            using HesabdariDBDataContext db = GetDB();
            string DatabaseName = db.Database.GetDbConnection().Database;

            // Copies this database's sessions into a temp table and counts those with spid above
            // 50 and a non-empty host name, leaving out 'Multi Select'; quotes in the name are
            // doubled so it stays one SQL literal.
            string Query = @"
                            IF OBJECT_ID ('tempdb..#clientCount') IS NOT NULL DROP TABLE #clientCount
                            Select spid,hostname,cast (hostname as varchar(20)) as hostname2 into #clientCount from sys.sysprocesses
                            Where dbid = DB_ID('" + DatabaseName?.Replace("'", "''") + @"')
                            Order By hostname,spid
                            Select Count(spid) from #clientCount Where spid > 50 and hostname2 > '' and hostname <> 'Multi Select'
                          ";
            int Count = db.ExecuteScalarInt(Query);
            return Count;
        }

        #endregion
    }
}

/*
 * Runs SQL Server maintenance and administration statements for the application database:
 * shrinking the log, restoring from a backup file, switching the recovery model around a shrink,
 * deleting an Agent backup job, checking and adjusting logins, listing databases and naming the
 * server version. The data context from Global.GetDB runs the scalar and query helpers, and a
 * separate SqlConnection built from its connection string runs the raw DBCC and ALTER commands.
 * ExecuteFormattedCommand, RestoreDatabase and RenameDatabase dispose the shared context, so the
 * context-based methods must be called before any of those on the same instance.
 */
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.SqlClient;
using System.Linq;
namespace DatabaseAccess
{
    internal class DatabaseHelper
    {
        #region ==========  Defines  ==========

        /// <summary>
        /// Shared context used by the query methods; some methods dispose it, leaving it unusable
        /// for later calls on this instance.
        /// </summary>
        private HesabdariDBDataContext db;
        // --* Variables *--
        private string dbName;
        /// <summary>
        /// Raw connection reused by ExecuteStatement and RestoreDatabase; each opens it and closes
        /// it again before returning.
        /// </summary>
        private SqlConnection cnn;
        // --* Constructor *--
        public DatabaseHelper()
        {
            db = Global.GetDB();
            cnn = new SqlConnection(db.Database.GetConnectionString());
            // Cached once here; later statements target this name even if the caller passes a
            // different database.
            dbName = db.Database.GetDbConnection().Database;
        }

        #endregion


        #region ==========  Public Methods  ==========

        public bool ExecuteStatement(string logFilePath)
        {
            // The argument is inserted unquoted as the file to shrink, with a target size of 5 MB.
            var cmd = new SqlCommand("USE " + dbName + " DBCC SHRINKFILE (" + logFilePath + ",  5)", cnn);
            // Zero disables the command timeout, because a shrink can run for a long time.
            cmd.CommandTimeout = 0;
            // Opened outside the try, so a failure to connect reaches the caller instead of
            // returning false.
            cnn.Open();
            try
            {
                // DBCC affects no rows, so ExecuteNonQuery reports -1 on success; anything else
                // counts as failure.
                return cmd.ExecuteNonQuery() == -1;
            }
            catch
            {
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }

        public string GetNameCurentDb()
        {
            try
            {
                var dbName = @db.Database.GetDbConnection().Database;
                return dbName;
            }
            catch
            {
                // Any error reading the connection yields an empty name instead of an exception.
                return string.Empty;
            }
        }

        public string QueryString(string dataFileName)
        {
            // Type 0 selects data (ROWS) files; dataFileName is appended straight after the 0, so
            // it must be empty or text that continues the WHERE clause.
            var sql = "select top 1 physical_name from sys.database_files where Type = 0" + dataFileName;
            var text = db.ExecuteScalarString(sql);
            if (text == null) return string.Empty;
            return text;
        }

        /// <summary>
        /// Restores a backup over databaseName with REPLACE, relocating its files; returns false on
        /// any error.
        /// </summary>
        public bool ExecuteFormattedCommand(string backupFileName, string databaseName, string dataFolderPath)
        {
            var conString = Global.connectionString;
            // Releases the context's connection before the restore replaces the database.
            db.Dispose();
            SqlCommand cmd = null;
            try
            {
                cmd = new SqlCommand();
                cmd.Connection = new SqlConnection(conString);
                var commandText =
                    @"USE [MASTER];
                  RESTORE DATABASE @databaseName 
                  FROM DISK = @backupFileName 
                  WITH REPLACE, 
                  MOVE @dataLogicalName TO @dataFolderPath, 
                  MOVE @logLogicalName TO @logFolderPath";
                cmd.CommandText = commandText;
                cmd.Parameters.AddWithValue("@databaseName", databaseName ?? string.Empty);
                cmd.Parameters.AddWithValue("@backupFileName", backupFileName ?? string.Empty);
                // Assumes the backup's logical file names are the database name plus _data and
                // _log.
                cmd.Parameters.AddWithValue("@dataLogicalName", databaseName + "_data");
                cmd.Parameters.AddWithValue("@logLogicalName", databaseName + "_log");
                cmd.Parameters.AddWithValue("@dataFolderPath", dataFolderPath ?? string.Empty);
                // The log file sits beside the data file, e.g. D:\Data\Acc.mdf gives
                // D:\Data\Acc.ldf.
                cmd.Parameters.AddWithValue("@logFolderPath", System.IO.Path.ChangeExtension(dataFolderPath ?? string.Empty, ".ldf") ?? string.Empty);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the connection is released either way.
                cmd?.Connection?.Dispose();
            }
        }

        /// <summary>
        /// Switches the database to SIMPLE recovery, shrinks its log to 5 MB, then returns it to
        /// FULL; true when the shrink reports -1.
        /// </summary>
        public bool RestoreDatabase(string databaseName)
        {
            try
            {
                // Errors while closing are ignored, since the context is disposed next anyway.
                db.Database.GetDbConnection().Close();
            }
            catch
            {
            }
            db.Dispose();
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
            {
                cmd.Connection.Open();
            }

            cmd.CommandText = "USE [MASTER] ALTER DATABASE " + dbName + " SET RECOVERY SIMPLE";
            try
            {
                // A failed switch to SIMPLE is ignored and the shrink is still attempted.
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            int t;
            try
            {
                // USE targets the databaseName argument, while the log's logical name is built
                // from the cached dbName plus _log.
                cmd.CommandText = string.Format("USE {0} DBCC SHRINKFILE ({1}_log,  5)", databaseName, dbName);
                try
                {
                    t = cmd.ExecuteNonQuery();
                }
                finally
                {
                    // In a finally so FULL recovery is restored even when the shrink throws;
                    // errors from either step still reach the caller.
                    cmd.CommandText = "USE [MASTER] ALTER DATABASE " + dbName + " SET RECOVERY FULL";
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                cmd.Connection.Close();
            }
            return (t == -1);
        }

        /// <summary>
        /// Deletes the SQL Agent job named after the server and database, e.g. SRV and Acc give
        /// SRV-Acc-Backup, if it exists.
        /// </summary>
        public void RenameDatabase(string serverName, string databaseName)
        {
            var conString = db.Database.GetConnectionString();
            db.Dispose();

            var command = @"
IF  EXISTS (SELECT job_id FROM msdb.dbo.sysjobs_view WHERE name = @jobName)
EXEC msdb.dbo.sp_delete_job @job_name=@jobName, @delete_unused_schedule=1
";

            var cmd = new SqlCommand();
            cmd.Connection = new SqlConnection(conString);
            cmd.CommandText = command;
            cmd.Parameters.AddWithValue("@jobName", string.Format("{0}-{1}-Backup", serverName, databaseName));
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
        }

        public bool CheckExists(string username)
        {
            // Single quotes are doubled so the name stays inside its string literal.
            var commandText = string.Format("SELECT COUNT(LoginName) FROM sys.syslogins WHERE name = '{0}'", username?.Replace("'", "''"));
            var result = false;

            try
            {
                result = db.ExecuteScalarInt(commandText) > 0;
            }
            catch
            {
                try
                {
                    // If the first query throws, the same text is retried against sys.sql_logins;
                    // a second failure yields false.
                    result = db.ExecuteScalarInt(commandText.Replace("sys.syslogins", "sys.sql_logins")) > 0;
                }
                catch
                {
                    result = false;
                }
            }
            return result;
        }

        public bool TryExecute(string username)
        {
            // Sets the login's default database to MASTER; any error returns false.
            var commandText = string.Format("EXEC sp_defaultdb @loginame = '{0}', @defdb = 'MASTER' ", username?.Replace("'", "''"));
            try
            {
                db.ExecuteNonQuery(commandText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public string[] GetTitles(string baseDatabaseList)
        {
            // baseDatabaseList goes straight into NOT IN, so it must be a comma-separated list of
            // quoted names such as 'master','tempdb'.
            var commandText = string.Format("SELECT name [Title] FROM SYS.databases WHERE name NOT IN ({0})", baseDatabaseList);
            try
            {
                return db.ExecuteQuery<IDCodeTitleView>(commandText).Select(a => a.Title).ToArray();
            }
            catch
            {
                // Fallback for when the first query throws: the older sysdatabases view, with the
                // names trimmed.
                commandText = string.Format("SELECT LTRIM(RTRIM(name)) [Title] FROM master.sys.sysdatabases WHERE name NOT IN ({0})", baseDatabaseList);
                try
                {
                    return db.ExecuteQuery<IDCodeTitleView>(commandText).Select(a => a.Title).ToArray();
                }
                catch
                {
                    // When both queries fail the result is null, not an empty array.
                    return default(string[]);
                }
            }
        }

        public string DetectVersion()
        {
            var commandText = "select serverproperty('productversion')";
            var result = db.ExecuteScalarString(commandText);
            if (result == null) return string.Empty;

            // Maps the major version prefix to a release name; 10.50 also starts with 10. and so
            // gives 2008, and any unlisted version gives an empty string.
            if (result.StartsWith("12."))
                return "2014";
            else if (result.StartsWith("11."))
                return "2012";
            else if (result.StartsWith("10."))
                return "2008";
            else
                return string.Empty;
        }
        #endregion
    }
}

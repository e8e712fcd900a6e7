/*
 * Runs SQL Server maintenance for the application's database: backing up to a file, restoring from
 * one, creating, listing, checking for and dropping databases, and reading the server version. The
 * constructor takes a context from Global.GetDB and derives from it a separate SqlConnection and
 * the current database name, which BackUp and the one-argument Restore reuse. Both Restore
 * overloads and CreateDatabase dispose that context, so the methods that query through it will
 * fail if called on the same instance afterwards. Values spliced into SQL text pass through
 * EscapeSql for quoted literals and EscapeName for bracketed identifiers.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;


namespace ALSARIA.Common_DAL
{
    public class BackupAndRestoreDal
    {
        /// <summary>
        /// Context behind the query helpers; disposed by both Restore overloads and CreateDatabase.
        /// </summary>
        HesabdariDBDataContext db;
        String dbName;
        /// <summary>
        /// Opened and closed within each call by BackUp and the one-argument Restore.
        /// </summary>
        SqlConnection con;

        /// <summary>
        /// سازنده کلاس()
        /// </summary>
        public BackupAndRestoreDal()
        {
            db = Global.GetDB();
            con = new SqlConnection(db.Database.GetConnectionString());   
            dbName = db.Database.GetDbConnection().Database;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal, e.g. C:\a'b becomes
        /// C:\a''b; null stays null.
        /// </summary>
        private static string EscapeSql(string value) => value?.Replace("'", "''");

        /// <summary>
        /// Doubles closing brackets so the value can sit inside [...], e.g. a]b becomes a]]b.
        /// </summary>
        private static string EscapeName(string value) => value?.Replace("]", "]]");

        
        /// <summary>
        /// این متد برای گرفتن پشتیبان از بانک اطلاعاتی استفاده می گردد
        /// مشخصات ورودی پویا 
        /// path مسیر فایل ذخیره نسخه پشتیبان
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool BackUp(string path)
        {
            // WITH INIT overwrites any backup sets already in the target file instead of appending
            // to them.
            var cmd = new SqlCommand("BACKUP DATABASE " + dbName + " TO DISK = '" + EscapeSql(path) + "' WITH INIT ", con);  
            // Zero removes the command timeout, so a long backup is not cut off.
            cmd.CommandTimeout = 0;
            con.Open();
            try
            {
                // BACKUP reports no row count, so ExecuteNonQuery gives -1 on success; any other
                // value or an exception yields false.
                if (cmd.ExecuteNonQuery() == -1)
                    return true;
                
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                con.Close();
            }

        }

        /// <summary>
        /// این متد برای گرفتن نام پایگاه داده ای جاری 
        /// </summary>
        /// <returns></returns>
        public string GetNameCurentDb()
        {
            try
            {
                return db.Database.GetDbConnection().Database;
            }
            catch 
            {
                return String.Empty;
            }

            
        }

        /// <summary>
        /// این متد برای برگرداندن مسیر فیزیکی فایل پایگاه داده جاری استفاده می شود
        /// </summary>
        /// <returns></returns>
        public string GetPathCurentDb(string dbName)
        {
            // sysaltfiles can hold several files for one database, such as its data and log files.
            var sql = @"SELECT physical_name
                        FROM SYS.SYSALTFILES sys
                        inner join SYS.DATABASES db ON sys.dbid = db.database_id
                        WHERE db.name = N'" + EscapeSql(dbName) + "'";

            var res = db.ExecuteScalarString(sql);

            if (res == null) return String.Empty;
            return res;
        }

        /// <summary>
        /// Runs one batch on a fresh connection from Global.connectionString: switch to master,
        /// take the target offline rolling back open transactions, restore with REPLACE, move
        /// logical files &lt;name&gt;_Data and &lt;name&gt;_Log into destPath, then bring it
        /// online. For dbName Acc and destPath D:\Data the data file becomes D:\Data\Acc.mdf. Any
        /// exception gives false.
        /// </summary>
        public bool Restore(string dbName, string path, string destPath)
        {
            var conString = Global.connectionString;
            db.Dispose();

            try
            {
                var command = new SqlCommand();
                command.Connection = new SqlConnection(conString);
                var queryString = @"USE master
                                    ALTER DATABASE [{1}] SET OFFLINE WITH ROLLBACK IMMEDIATE
                                    RESTORE DATABASE [{1}] FROM DISK='{0}' WITH REPLACE, RECOVERY,
                                    MOVE '{1}_Data' TO '{2}\{1}.mdf',
                                    MOVE '{1}_Log' TO '{2}\{1}.ldf' 
                                    ALTER DATABASE [{1}] SET ONLINE WITH ROLLBACK IMMEDIATE";

                // The name fills {1} both inside brackets and inside quotes, so it is escaped for
                // both; {0} is the backup file and {2} the target folder.
                command.CommandText = String.Format(queryString, EscapeSql(path), EscapeSql(EscapeName(dbName)), EscapeSql(destPath));
                try
                {
                    command.Connection.Open();
                    command.ExecuteNonQuery();
                }
                finally
                {
                    command.Connection.Close();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the constructor's con and dbName; only a failure to take the database offline is
        /// swallowed, while errors from the restore or online steps propagate.
        /// </summary>
        public bool Restore(string path)
        {
            try
            {
                // Closing the context's own connection is attempted first and any failure ignored.
                db.Database.GetDbConnection().Close();
            }
            catch
            {
                
            }
            
            db.Dispose();

            SqlCommand cmd = new SqlCommand
            {
                Connection = con
            };
            
            
            // con may already be open, and opening an open SqlConnection throws.
            if (cmd.Connection.State == System.Data.ConnectionState.Closed)
            {
                cmd.Connection.Open();
            }

            cmd.CommandText = @"USE MASTER ALTER DATABASE [" + dbName + @"] SET OFFLINE WITH ROLLBACK IMMEDIATE";

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch { }
            


            cmd.CommandText = String.Format(@"restore database [{1}] from disk='{0}' With REPLACE", EscapeSql(path), dbName);

            var res = cmd.ExecuteNonQuery();


            cmd.CommandText = @"USE MASTER ALTER DATABASE [" + dbName + @"] SET ONLINE WITH ROLLBACK IMMEDIATE";

            cmd.ExecuteNonQuery();

            
            
            cmd.Connection.Close();
            // True only when the restore statement returned -1.
            return res == -1 ? true : false;
        }

        
        
        /// <param name="name"></param>
        /// <param name="path"></param>
        public void CreateDatabase(string name, string path)
        {
            // The connection string is read before disposal because the context is unusable
            // afterwards.
            var conString = db.Database.GetConnectionString();
            db.Dispose();

            // The path is used as given for the data file and with _Log.ldf appended for the log,
            // e.g. D:\Data\Acc.mdf gives D:\Data\Acc.mdf_Log.ldf.
            string sqlcommand = "create database [{0}] on primary (name=N'{0}', filename = N'{1}') log on (name = N'{0}_Log',  filename = N'{1}_Log.ldf' )";

            var command = new SqlCommand
            {
                Connection = new SqlConnection(conString)
            };

            command.CommandText = string.Format(sqlcommand, EscapeSql(EscapeName(name)), EscapeSql(path));
            
            try
            {
                command.Connection.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Connection.Close();
            }
            
        }

        /// <summary>
        /// When the sys.databases query throws, the older master.dbo.sysdatabases view is tried; if
        /// both fail the result is false.
        /// </summary>
        public bool DatabaseExistsOnServer(string dbName)
        {

            var sql = $@"select count(*) as value from sys.databases where [name]='{EscapeSql(dbName)}'";
            try
            {
                return db.ExecuteScalarInt(sql) > 0;
            }
            catch
            {
                try
                {
                    return db.ExecuteScalarInt(sql.Replace("sys.databases", "master.dbo.sysdatabases")) > 0;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Any error while dropping returns false instead of throwing.
        /// </summary>
        public bool DeleteDatabase(string dbName)
        {
            var sql = $"drop database [{EscapeName(dbName)}];";
            try
            {
                db.ExecuteNonQuery(sql);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Prefix match via LIKE 'x%'; the title, code and id aliases shape rows into
        /// IDCodeTitleView, of which only Title is kept. Returns null when both catalog queries
        /// fail.
        /// </summary>
        public string[] GetDatabaseList(string dbLikeName)
        {
            var sql = $"select name as title,'' as code,0 as id from sys.databases where [name] like '{EscapeSql(dbLikeName)}%'";

            try
            {
                return db.ExecuteQuery<ALSARIA.EntityView.IDCodeTitleView>(sql).Select(a => a.Title).ToArray();
            }
            catch
            {
                sql = $"select name as title,'' as code,0 as id from master.dbo.sysdatabases where [name] like '{EscapeSql(dbLikeName)}%'";
                try
                {
                    return db.ExecuteQuery<ALSARIA.EntityView.IDCodeTitleView>(sql).Select(a => a.Title).ToArray();
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Checks the version text for 2014, 2012 and 2008 in that order and returns the first
        /// found, e.g. text containing 2012 yields "2012"; otherwise empty.
        /// </summary>
        public string GetVersionSql()
        {
            var sql = "select @@version";

            var res = db.ExecuteScalarString(sql);

            if (res == null) return String.Empty;
            if (res.Contains("2014")) return "2014";
            if (res.Contains("2012")) return "2012";
            if (res.Contains("2008")) return "2008";

            return String.Empty;



        }

        
    }
}

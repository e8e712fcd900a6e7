/*
 * Checks a local Windows machine for the prerequisites the program needs. Installer and .NET
 * Framework versions come from a system DLL's file version and from registry keys. SQL Server
 * presence comes from registry entries and fixed file paths. The OS label, bitness and service
 * pack come from Environment.OSVersion and environment variables, and the Express service is
 * checked and started through ServiceController. Most checks return false instead of throwing. Two
 * of them also record the exception message in LastOperationResult, the only shared state, and
 * apart from GetOSInfo calling GetBitOS the methods can be called in any order.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Data;
using System.Data.SqlClient;
using System.Management;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Purpose : Class check all requirement for phien ban test
    /// </summary>
    public class ChekSystemRequireMent
    {
        #region Private and Public Properties
        /// <summary>
        /// Set only by IsWindowsInstaller4_5Installed and ExsistDotNet3_5 when they catch an
        /// exception, and never reset on success, so it is meaningful only right after one of those
        /// returns false.
        /// </summary>
        public string LastOperationResult { get; set; }
        #endregion

        #region FileSystemRequireMent

        /// <summary>
        /// Kiem tra da cai Windows Installer 4.5
        /// </summary>
        /// <returns></returns>
        public bool IsWindowsInstaller4_5Installed()
        {
            FileVersionInfo fileInfo;
            // The file version of msi.dll in the system directory is taken as the installed
            // Windows Installer version.
            string systempath = System.IO.Path.Combine(Environment.SystemDirectory, "msi.dll");

            try
            {
                // Throws when the file is missing or unreadable; the message is kept and the check
                // reports false.
                fileInfo = FileVersionInfo.GetVersionInfo(systempath);
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }

            // Example: version 5.0 passes on the major part, 4.5 passes on the second branch, and
            // 4.0 or 3.1 fall through to false.
            if (fileInfo.FileMajorPart > 4)
            {
                return true;
            }
            else if (fileInfo.FileMajorPart == 4 && fileInfo.FileMinorPart >=5 )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Lay o dia cai Windows tren may
        /// </summary>
        /// <returns></returns>
        public string GetWindowsDirectory()
        {
            // Keeps only the first character of %SystemRoot%, so "C:\Windows" gives "C". The
            // variable must be set, because Substring is called on the value directly.
            string disk = System.Environment.GetEnvironmentVariable("SystemRoot").Substring(0, 1);

            return disk;
        }

        /// <summary>
        /// Return nhung Sql Instances Name
        /// </summary>
        /// <returns></returns>
        public string[] GetAllNameInstance()
        {
            RegistryKey rk = Registry.LocalMachine;
            // OpenSubKey returns null when the key is absent, which this method passes on as a
            // null array rather than an empty one.
            rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server");
            if (rk == null)
            {
                return null;
            }
            else
            {
                // InstalledInstances is a multi-string value, so the cast yields the instance
                // names. The result is null if the value is absent, and the cast throws if it is
                // stored as another type.
                return (string[])rk.GetValue("InstalledInstances");
            }
        }

        /// <summary>
        /// Kiem tra da tao Sql Server Instance dau tien 
        /// </summary>
        /// <returns></returns>
        public bool SqlServerExsists()
        {
            RegistryKey rk = Registry.LocalMachine;
            rk = rk.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SQL Server");
            if (rk != null)
            {
                rk = Registry.LocalMachine;
                // An existing SQL Server root key is not enough; the named instance key must exist
                // and carry a Version value for the check to pass.
                rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL11.SQLEXPRESS");
                if (rk != null)
                {
                    string name = (string)rk.GetValue("Version");
                    if (name != null)
                    {
                        return true;
                    }
                }
                return false;
            }

            return false;
        }

        /// <summary>
        /// Lấy danh sách các db trên sql server
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static List<string> GetAllDataBases(string connectionString)
        {
            // Any failure, such as a bad connection string, a failed login or an unreachable
            // server, returns null, just like an empty result, so callers cannot tell the two
            // apart.
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    // The "databases" schema collection has one row per database, with the name in
                    // the database_name column.
                    DataTable dt = con.GetSchema("databases");
                    con.Close();
                    if (dt == null || dt.Rows.Count < 1) return null;
                    List<string> dbs = new List<string>();
                    foreach (DataRow dr in dt.Rows)
                    {
                        dbs.Add(dr["database_name"].ToString());
                    }
                    return dbs;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Kiem tra da cai Sql Server 2012
        /// </summary>
        /// <returns></returns>
        public bool ExsistSql_2012()
        {
            // Tests four fixed file locations under both Program Files folders, and any one hit
            // makes the result true. No registry lookup is done, so an install in another folder
            // or on another drive reports false.
            bool exsist = false;

            if (File.Exists(@"C:\Program Files (x86)\Microsoft SQL Server\110\Shared\Common7\IDE\ReportDesignerProbe2011.Microsoft.VisualStudio.DataTools.dll"))
            {
                exsist = true;
            }
            else if (File.Exists(@"C:\Program Files (x86)\Microsoft SQL Server\110\Shared\Microsoft.VisualStudio.DataTools.dll"))
            {
                exsist = true;
            }
            else if (File.Exists(@"C:\Program Files\Microsoft SQL Server\110\Shared\Common7\IDE\ReportDesignerProbe2011.Microsoft.VisualStudio.DataTools.dll")
                || File.Exists(@"C:\Program Files\Microsoft SQL Server\110\Shared\Microsoft.VisualStudio.DataTools.dll"))
            {
                exsist = true;
            }

            return exsist;
        }

        #endregion

        #region SoftwareRequireMent

        /// <summary>
        /// Kiem tra da cai .Net Framework 2.0
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet2_0()
        {
            RegistryKey rk = Registry.LocalMachine;
            // Only the key's existence counts; no value inside it is read.
            rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v2.0.50727");
            if (rk == null)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Kiem tra da cai .Net Framework 3.0
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet3_0()
        {
            RegistryKey rk = Registry.LocalMachine;
            rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.0\Setup\.NET Framework");
            if (rk == null)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Kiem tra da cai .Net Framework 3.5
        /// </summary>
        /// <returns></returns>
        public bool ExsistDotNet3_5()
        {
            // Unlike the 2.0 and 3.0 checks, this wraps the registry access, so an exception such
            // as a security denial becomes false with its message recorded.
            try
            {
                RegistryKey rk = Registry.LocalMachine;
                rk = rk.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v3.5");
                if (rk == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LastOperationResult = ex.Message;
                return false;
            }
        }

        #endregion

        #region HardwareRequireMent

        /// <summary>
        /// Kiem tra he dieu hanh WIN32 hay WIN64
        /// </summary>
        /// <returns></returns>
        public int GetBitOS()
        {
            string str = Environment.GetEnvironmentVariable("ProgramFiles(x86)");

            // On 64-bit Windows the variable holds a path such as "C:\Program Files (x86)", which
            // does not start with "x86", giving 64. When the variable is unset or empty, the
            // result is 32.
            return (string.IsNullOrEmpty(str) || string.Compare(str, 0, "x86", 0, 3, true) == 0) ? 32 : 64;
        }

        /// <summary>
        /// Maps Environment.OSVersion to a short Windows label. A Win9x minor version outside the
        /// table leaves the result as an empty string.
        /// </summary>
        public string GetTypeOS()
        {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;
            string operatingSystem = "";

            if (os.Platform == PlatformID.Win32Windows)
            {
                // The 9x family is told apart by minor version; minor 10 with build 2222 is
                // labelled "98SE" and any other build "98".
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Build == 2222)
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "ME";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                // NT versions are told apart by major and then minor: 5.0 gives "2000", other 5.x
                // "XP", 6.0 "Vista", and other 6.x such as 6.1 give "7".
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    case 6:
                        if (vs.Minor == 0)
                            operatingSystem = "Vista";
                        else
                            operatingSystem = "7";
                        break;
                    default:
                        operatingSystem = "Server 2008";
                        break;
                }
            }

            return operatingSystem;
        }

        /// <summary>
        /// Uses the same version table as GetTypeOS, but an unmatched NT major leaves the label
        /// empty, and the prefix, service pack and bitness are added only when a label was found.
        /// Example: 6.1 with Service Pack 1 on 64-bit gives "Microsoft Windows 7,Service Pack 1,64
        /// bit".
        /// </summary>
        public string GetOSInfo()
        {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;
            string operatingSystem = "";

            if (os.Platform == PlatformID.Win32Windows)
            {
                switch (vs.Minor)
                {
                    case 0:
                        operatingSystem = "95";
                        break;
                    case 10:
                        if (vs.Build == 2222)
                            operatingSystem = "98SE";
                        else
                            operatingSystem = "98";
                        break;
                    case 90:
                        operatingSystem = "ME";
                        break;
                    default:
                        break;
                }
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                switch (vs.Major)
                {
                    case 3:
                        operatingSystem = "NT 3.51";
                        break;
                    case 4:
                        operatingSystem = "NT 4.0";
                        break;
                    case 5:
                        if (vs.Minor == 0)
                            operatingSystem = "2000";
                        else
                            operatingSystem = "XP";
                        break;
                    case 6:
                        if (vs.Minor == 0)
                            operatingSystem = "Vista";
                        else
                            operatingSystem = "7";
                        break;
                    default:
                        break;
                }
            }

            if (operatingSystem != "")
            {
                operatingSystem = "Microsoft Windows " + operatingSystem;
                // ServicePack is an empty string when none is installed, so the comma and text are
                // skipped in that case.
                if (os.ServicePack != "")
                {
                    operatingSystem += "," + os.ServicePack;
                }
                operatingSystem += "," + GetBitOS().ToString() + " bit";
            }

            return operatingSystem;
        }

        /// <summary>
        /// Returns the service pack text, or an empty string when none is reported.
        /// </summary>
        public string GetServicePackOS()
        {
            OperatingSystem os = Environment.OSVersion;
            Version vs = os.Version;

            if (os.ServicePack != "")
            {
                return os.ServicePack;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Get name computer
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Get current user login to os
        /// </summary>
        /// <returns></returns>
        public string GetCurrentUser()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// Get disk installed win
        /// </summary>
        /// <returns></returns>
        public string GetWinDrive()
        {
            // Returns the root with its separator, such as "C:\", unlike GetWindowsDirectory,
            // which returns only the letter.
            return System.IO.Path.GetPathRoot(Environment.SystemDirectory);
        }

        #endregion

        #region Other

        /// <summary>
        /// Kiem tra sql server service
        /// </summary>
        /// <returns></returns>
        public bool SqlRunning()
        {
            // Fixed service name of the SQLEXPRESS named instance; other instances are not checked
            // here.
            string instanceName = "MSSQL$SQLEXPRESS";

            ServiceController sc = new ServiceController(instanceName);

            string sqlStatus;

            // Reading Status throws when the service is not installed or cannot be queried, and
            // the catch turns that into false. The finally block disposes the controller on every
            // path.
            try
            {
                sqlStatus = sc.Status.ToString();

                if (sqlStatus == "Running")
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                sc.Dispose();
            }
        }

        /// <summary>
        /// Start service sql 
        /// </summary>
        /// <returns></returns>
        public bool StartSqlServices(string instanceName)
        {
            try
            {
                // Null or "sqlserver" in any letter case selects the Express service name; any
                // other value is used directly as a service name.
                instanceName = (instanceName == null || instanceName.ToLower() == "sqlserver") ? "MSSQL$SQLEXPRESS" : instanceName;

                ServiceController sc = new ServiceController(instanceName);

                // Only a stopped or stop-pending service is started. Running, paused or
                // start-pending services fall through to the final true without any wait.
                if (sc.Status == ServiceControllerStatus.Stopped | sc.Status == ServiceControllerStatus.StopPending)
                {
                    // Start the service if the current status is stopped.
                    sc.Start();
                    // Waits up to 60 seconds for Running; a timeout throws and the method reports
                    // false.
                    try
                    {
                        // Wait until the service has started
                        sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 60));
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // A failure to query or start the service, such as an unknown name or denied
                // access, ends here as false.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a zero-length array, never null.
        /// </summary>
        internal string[] GetEmptyStringArray()
        {
            List<string> info = new List<string>();

            return info.ToArray();
        }

        /// <summary>
        /// Runs the named stored procedure on the master database and returns the first column of
        /// each result row in lower case.
        /// </summary>
        internal string[] CheckLicenseAccounting(string connectionString, string storeName)
        {
            List<string> items = new List<string>();

            string cmdText = string.Format("exec {0}", storeName);

            SqlConnection conn = new SqlConnection(string.Format("server=localhost;Database=master;User ID=sa;PWD=<password>", connectionString));
            SqlCommand comm = new SqlCommand(cmdText, conn);

            try
            {
                comm.Connection.Open();

                // GetString(0) throws on a NULL or non-string value. The empty catch then ends
                // reading and keeps the rows gathered so far.
                SqlDataReader dr = comm.ExecuteReader();

                while (dr.Read())
                {
                    string name = dr.GetString(0);
                    items.Add(name.ToLower());
                }
            }
            catch
            {
            }

            // Returns an empty array when the open or execute fails, and a partial list when
            // reading stops midway.
            return items.ToArray();
        }
        #endregion
    }
}

/*
 * Returns the size in bytes of the database's transaction log file. It runs a raw SQL query over
 * sys.sysfiles and sys.sysfilegroups through the given data context and maps each row to
 * ShrinkDatabaseView. It then takes the first file whose physical name ends in .ldf and turns that
 * file's size text into bytes. The result is zero when no such file exists or when the size text
 * has no gb, mb or kb unit.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Tools_BLL.Models;

namespace ALSARIA.Tools_BLL
{
    /// <summary>
    /// کلاس بررسی اطلاعات پایگاه داده
    /// </summary>
    public class CheckDatabaseInfoBll : BLL
    {

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="currentUser"></param>
        public CheckDatabaseInfoBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// بازگشت حجم فایل log
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public decimal GetLogFileSize(HesabdariDBDataContext db)
        {
            decimal resultout = 0;

            // The right join keeps files that have no matching filegroup, so those rows come back
            // with a null filegroup.
            List<ShrinkDatabaseView> res = db.ExecuteQuery<ShrinkDatabaseView>(@"select F.name,F.fileid,F.filename,FG.groupname as filegroup,
F.size/1024 AS 'size',CASE F.maxsize WHEN -1 THEN 'UNLIMITED'
			   WHEN 0 THEN 'No growth is allowed'
			   ELSE STR(F.maxsize/128) END  AS 'maxsize', CASE (F.status & 0x100000)
			   WHEN 0 THEN LTRIM(STR(F.growth)) + '%'
			   ELSE LTRIM(STR(F.growth/128)) END  AS 'growth',CONVERT(VARCHAR(50),F.status) 'usage'
FROM (sys.sysfilegroups FG RIGHT JOIN sys.sysfiles F ON FG.groupid = F.groupid)").ToList();

            if (res == null)
            {
                res = new List<ShrinkDatabaseView>();
            }

            string logfilename = "";
            // The check ignores case, so .LDF also matches. The match is on the physical file
            // name, but later rows are picked by their logical name.
            ShrinkDatabaseView logfile = res.FirstOrDefault(a => a.filename.ToLower().EndsWith(".ldf"));

            if (logfile != null)
            {
                logfilename = logfile.name;
            }

            if (logfilename.Trim().Length > 0)
            {
                // If several rows share that logical name, the loop below overwrites the result,
                // so the last matching row wins.
                var datarow = res.Where(a => a.name == logfilename.Trim());

                foreach (ShrinkDatabaseView row in datarow)
                {
                    // The unit suffix is removed and the number is scaled to bytes, for example
                    // 2mb gives 2 × 1024 × 1024 = 2097152.
                    if (row.size.ToLower().Contains("gb"))
                    {
                        resultout = Types.ToLong(row.size.ToLower().Replace("gb", "")) * 1024L * 1024L * 1024L;
                        continue;

                    }
                    if (row.size.ToLower().Contains("mb"))
                    {
                        resultout = Types.ToLong(row.size.ToLower().Replace("mb", "")) * 1024L * 1024L;
                        continue;

                    }
                    if (row.size.ToLower().Contains("kb"))
                    {
                        resultout = Types.ToLong(row.size.ToLower().Replace("kb", "")) * 1024L;
                        continue;

                    }
                }

            }
            else
            {
                resultout = 0;
            }



            return resultout;
        }


    }
}

/*
 * Report logic for task requests. It supplies the report grid layout and a per-user activity
 * query, which TaskRequestReportDal runs on an open SqlConnection rather than a data context. It
 * makes no permission check before querying; it only cleans up the date range first.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Human.RequestManagement_BLL.Dal;
using ALSARIA.Human.RequestManagement_BLL.Models;
using ALSARIA.Utility;
using System.Data.SqlClient;

namespace ALSARIA.Human.RequestManagement_BLL
{
    public class TaskRequestReportBll : BLL
    {
        TaskRequestReportDal dal;

        public TaskRequestReportBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new TaskRequestReportDal();
        }

        #region InitGride

        /// <summary>
        /// Only columns left at width 0 get 100. RequestText keeps 500 with IsPercentWidth set, and
        /// DateSabt keeps 80.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lstAllColumn = new List<IntializeGrid>();


            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "RequestText", NameFarsiCol = "درخواست", Width = 500, IsPercentWidth = true });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "User_Creator", NameFarsiCol = "درخواست کننده" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "Tafkik_Title_Owner", NameFarsiCol = "تفکیک بازپرساز" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "Team_Title", NameFarsiCol = "تیم" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TimeMinutes", NameFarsiCol = "زمان درگیر شدن (دقیقه)" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TaskGroupTitle", NameFarsiCol = "گروه وظیفه" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "TaskTitle", NameFarsiCol = "وظیفه" });
            lstAllColumn.Add(new IntializeGrid { NameEnglishCol = "DateSabt", NameFarsiCol = "تاریخ ثبت", Width = 80 });

            foreach (var column in lstAllColumn)
            {
                if (column.Width == 0)
                {
                    column.Width = 100;
                }
            }

            return lstAllColumn;
        }

        #endregion

        /// <summary>
        /// Invalid dates are replaced rather than rejected. A positive start date that fails
        /// PersianNowDate.IsValidDate becomes 0, and an invalid positive end date becomes 20000000.
        /// Values of 0 or less skip validation and reach the DAL as given, so sDate 0 with eDate -1
        /// passes through unchanged.
        /// </summary>
        public List<UserFactionalityView> GetUserFactionality(long tafId, int sDate, int eDate, SqlConnection cnn)
        {
            if (sDate > 0)
            {
                if (!PersianNowDate.IsValidDate(sDate))
                    sDate = 0;
            }
            if (eDate > 0)
            {
                if (!PersianNowDate.IsValidDate(eDate))
                    eDate = 20000000;
            }

            return dal.GetUserFactionality(tafId, sDate, eDate, cnn);
        }
    }
}

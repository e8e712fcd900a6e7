/*
 * The user access-flow report (گزارش فلوی لاگ کاربر): runs view_report_userauditflow_ask through
 * UserAuditFlowReportDal; a non-admin sees only their own rows.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL.Dal;
using ALSARIA.Human.UserAudit_BLL.Models;

namespace ALSARIA.Human.UserAudit_BLL
{
    public class UserAuditFlowReportBll : BLL
    {
        readonly UserAuditFlowReportDal _dal;

        public UserAuditFlowReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new UserAuditFlowReportDal();
        }

        /// <summary>
        /// Applies the same rule as UserAuditReportBll.CheckUser, but to karId. For a non-admin, a
        /// karId of zero or below becomes their own ID. Another user's id passes only if it is in
        /// lstUserIds. Admins pass any karId, including 0, to the DAL unchanged.
        /// </summary>
        public List<UserAuditFlowReportView> GetUserAuditFlow(int karId, int sDate, int eDate, SqlConnection cnn)
        {
            if (!CurrentUser.IsAdmin)
            {
                if (karId <= 0)
                    karId = CurrentUser.ID;
                if (karId != CurrentUser.ID && (CurrentUser.lstUserIds == null || !CurrentUser.lstUserIds.Contains(karId)))
                {
                    // The message is placed on the inherited result object, which travels inside
                    // the exception to the caller.
                    res.FarsiMessage = FarsiMessages.UserCannotViewOtherUserRecords;
                    throw new HiException(res);
                }
            }
            return _dal.GetUserAuditFlow(karId, sDate, eDate, cnn);
        }
    }
}

/*
 * Builds the display timestamp anew on every read from the integer TarikhSabt and SaatSabt fields,
 * so later changes to either field show up.
 */
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class UserAuditReportView
    {
        public long Mat_ID { get; set; }
        public int MP_ID { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public int Dom_ID_Action { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Dom_Title_Action { get; set; }
        public string User_Creator { get; set; }
        /// <summary>The columns frmUserAuditReport shows: the creator's login, the action's title, the registration time.</summary>
        public string UserName { get { return User_Creator; } }
        public string EMP_Name { get; set; }
        public string Act_Name { get { return Dom_Title_Action; } }
        public string IPModified { get; set; }
        public string ModifiedTime { get { return CreateDateTime; } }
        public string CreateDateTime
        {
            get
            {
                string res = "";
                if (PersianNowDate.IsValidDate(TarikhSabt))
                    res = TarikhSabt.ToString("####-##-##") + " " + Types.ConvertIntTimeTotring(SaatSabt);
                return res;
            }
        }
    }
}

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

/*
 * Criteria for user audit searches, with enum-typed matter and action filters. FromDate and ToDate
 * are ints, the same form as TarikhSabt.
 */
using ALSARIA.Enums;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class UserAuditFilter
    {        
        public int FC_ID { get; set; }
        public int Org_ID { get; set; }
        public MatterType Dom_ID_Type { get; set; }
        public MatterPropertyRowType Dom_ID_Action { get; set; }
        public int User_ID { get; set; }
        public int FromDate { get; set; }
        public int ToDate { get; set; }
    }
}

/*
 * The deleted-sale and edited-sale audit reports (frmDeleteSaleAuditReport, frmEditSaleAuditReport):
 * the deletion and edit logs of sale matters; a non-admin sees only their own rows (as the user audit report).
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL.Dal;
using ALSARIA.Human.UserAudit_BLL.Models;

namespace ALSARIA.Human.UserAudit_BLL
{
    public class DeleteSaleAuditBll : BLL
    {
        public DeleteSaleAuditBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<DeleteSaleAuditView> GetDeleteSaleAudit(UserAuditFilter filter, HesabdariDBDataContext db)
        {
            new UserAuditReportBll(CurrentUser).CheckUser(filter);
            return new DeleteSaleAuditDal().GetDeleteSaleAudit(filter, db);
        }
    }

    public class EditSaleAuditBll : BLL
    {
        public EditSaleAuditBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<EditSaleAuditView> GetEditSaleAudit(UserAuditFilter filter, HesabdariDBDataContext db)
        {
            new UserAuditReportBll(CurrentUser).CheckUser(filter);
            return new EditSaleAuditDal().GetEditSaleAudit(filter, db);
        }
    }
}

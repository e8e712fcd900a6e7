/*
 * Lists the account header stages, the OtherProperties rows with Dom_ID 2008, each paired with the
 * title of the Domain row that its Dom_ID_Detail points to.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL.Dal;
using ALSARIA.Properties_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;

namespace AccountHeaderStageQueries
{
    internal class OtherPropertyStageQuery : OtherPropertyDal
    {
        public List<AccountHeaderStageView> GetAccountHeaderStages(HesabdariDBDataContext db)
        {
            // The join is inner, so a stage whose Dom_ID_Detail is null or names no Domain row is
            // left out; the int? cast lets Domain.ID be compared with the nullable column.
            List<AccountHeaderStageView> LstAccountHeader =
                    (from op in db.OtherProperties
                     join dom in db.Domains on
                     op.Dom_ID_Detail equals (int?)dom.ID
                     where op.Dom_ID == 2008
                    select new AccountHeaderStageView
                    {
                        ID = op.ID,
                        Title = op.Title,
                        Description= op.Description,
                        Dom_Title_Noe = dom.Title
                    }).ToList();
            return LstAccountHeader;
        }

    }
}

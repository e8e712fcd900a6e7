// Written for ALSARIA from its callers (ucMoinBll, ucMoinProperty): subsidiary ledger (Moin) accounts, the
// AccountItem rows of the Moin level under a Kol account (AI_ID).
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucMoinDal
    {
        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(x => x.ID == id && x.Dom_ID_Level == (int)NoeAccountItem.Moin);
        }

        public AccountItem GetByCode(string code, int kolId, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(x => x.Code == code && x.AI_ID == kolId && x.Dom_ID_Level == (int)NoeAccountItem.Moin);
        }

        public List<MoinCodeNameView> GetListView(int aiIdKol, HesabdariDBDataContext db)
        {
            return db.AccountItems.Where(x => x.AI_ID == aiIdKol && x.Dom_ID_Level == (int)NoeAccountItem.Moin).OrderBy(x => x.Code)
                .Select(x => new MoinCodeNameView { ID = x.ID, Code = x.Code, Name = x.Title }).ToList();
        }
    }
}

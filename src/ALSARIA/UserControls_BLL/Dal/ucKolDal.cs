// Written for ALSARIA from its callers (ucKolBll, ucKolProperty): general ledger (Kol) accounts, the
// AccountItem rows of the Kol level.
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    /// <summary>
    /// Queries AccountItem rows at the Kol level through the data context. It offers single lookups
    /// by ID or by code, which return null when nothing matches, and the full list ordered by code.
    /// </summary>
    public class ucKolDal
    {
        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(x => x.ID == id && x.Dom_ID_Level == (int)NoeAccountItem.Kol);
        }

        public AccountItem GetByCode(string code, HesabdariDBDataContext db)
        {
            // The code is a string and must match exactly.
            return db.AccountItems.FirstOrDefault(x => x.Code == code && x.Dom_ID_Level == (int)NoeAccountItem.Kol);
        }

        public List<KolCodeNameView> GetListView(HesabdariDBDataContext db)
        {
            // Title is mapped to Name, and the ordering is by the code's text.
            return db.AccountItems.Where(x => x.Dom_ID_Level == (int)NoeAccountItem.Kol).OrderBy(x => x.Code)
                .Select(x => new KolCodeNameView { ID = x.ID, Code = x.Code, Name = x.Title }).ToList();
        }

        public string GetTitle(int id, HesabdariDBDataContext db)
        {
            // Unlike the other queries this one does not filter on level, so it returns the title
            // of any account item ID, or null when there is none.
            return db.AccountItems.Where(x => x.ID == id).Select(x => x.Title).FirstOrDefault();
        }
    }
}

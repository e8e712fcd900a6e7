/*
 * Forwards Kol account lookups to ucKolDal through a caller-supplied HesabdariDBDataContext. It
 * returns one AccountItem by ID or by string code, all entries as KolCodeNameView rows, or only
 * the title for an ID.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls_BLL.Dal;
using System.Collections.Generic;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class ucKolBll : BLL
    {
        ucKolDal Dal;

        public ucKolBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucKolDal();
        }

        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }

        public AccountItem GetByCode(string code, HesabdariDBDataContext db)
        {
            return Dal.GetByCode(code, db);
        }

        public List<KolCodeNameView> GetListView(HesabdariDBDataContext db)
        {
            return Dal.GetListView(db);
        }

        public string GetTitle(int id, HesabdariDBDataContext db)
        {
            return Dal.GetTitle(id, db);
        }
    }
}

/*
 * Forwards Moin account lookups to ucMoinDal over a caller-supplied HesabdariDBDataContext,
 * returning AccountItem or MoinCodeNameView results.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls_BLL.Dal;
using System.Collections.Generic;

namespace ALSARIA.UserControls_BLL
{

    public class ucMoinBll : BLL
    {
        ucMoinDal Dal;

        public ucMoinBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucMoinDal();
        }

        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }

        /// <summary>
        /// The code is resolved together with kolId, so callers need the parent Kol ID first.
        /// </summary>
        public AccountItem GetByCode(string code, int kolId, HesabdariDBDataContext db)
        {
            return Dal.GetByCode(code, kolId, db);
        }

        /// <summary>
        /// Only the rows tied to aiIdKol are requested.
        /// </summary>
        public List<MoinCodeNameView> GetListView(int aiIdKol, HesabdariDBDataContext db)
        {
            return Dal.GetListView(aiIdKol, db);
        }
    }
}

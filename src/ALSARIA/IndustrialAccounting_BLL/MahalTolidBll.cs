/*
 * Keeps workshops as OtherProperty rows of the MahalTolid kind through a shared OtherPropertyBll
 * built for that kind. Add and Update force that kind onto the entity before handing it on. Result
 * copies the shared BLL's failure reason into this BLL's res, so callers read it here. The list is
 * that kind's rows ordered by code.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Properties_BLL;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// Workshops / production places (محل تولید): OtherProperties rows of kind MahalTolid (Dom_ID 464),
    /// kept through the shared OtherPropertyBll (code, title and description checks live there).
    /// </summary>
    public class MahalTolidBll : BLL
    {
        readonly OtherPropertyBll _bll;

        public MahalTolidBll(CurrentUserView currentUser) : base(currentUser)
        {
            _bll = new OtherPropertyBll(currentUser, NoeRadifProperties.MahalTolid);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Overwrites whatever kind the caller set, so a workshop cannot be saved as some other
            // property kind.
            entity.Dom_ID = (int)NoeRadifProperties.MahalTolid;
            return Result(_bll.Add(entity, db));
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            entity.Dom_ID = (int)NoeRadifProperties.MahalTolid;
            return Result(_bll.Update(entity, db));
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return Result(_bll.Delete(id, db));
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _bll.GetByID(id, db);
        }

        public List<MahalTolidView> GetListView(HesabdariDBDataContext db)
        {
            return _bll.GetByDom_ID((int)NoeRadifProperties.MahalTolid, db)
                .OrderBy(p => p.Code)
                .Select(p => new MahalTolidView { ID = p.ID, Code = p.Code, Title = p.Title, Sharh = p.Description })
                .ToList();
        }

        /// <summary>
        /// On failure res takes the shared BLL's LastOperationResult. On success res is left
        /// unchanged.
        /// </summary>
        bool Result(bool ok)
        {
            if (!ok)
                res = _bll.LastOperationResult;
            return ok;
        }
    }
}

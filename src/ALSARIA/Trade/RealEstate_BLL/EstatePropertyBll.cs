/*
 * Passes adds, updates, lookups by estate ID and free-ID requests for an estate's feature rows to
 * one EstatePropertyDal, on the caller's data context. Holds no other state, so a new instance can
 * be made for each call, as ApplicantBll does.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Trade.RealEstate_BLL.Dal;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// An estate's feature rows (EstateProperty), through EstatePropertyDal on the caller's context.
    /// </summary>
    public class EstatePropertyBll : BLL
    {
        readonly EstatePropertyDal _myDal = new EstatePropertyDal();

        public EstatePropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public bool Add(EstateProperty entity, HesabdariDBDataContext db) => _myDal.Add(entity, db);

        public bool Update(EstateProperty entity, HesabdariDBDataContext db) => _myDal.Update(entity, db);

        public List<EstateProperty> GetByRep_ID(int estateId, HesabdariDBDataContext db) => _myDal.GetByRep_ID(estateId, db);

        public int FindFreeID(HesabdariDBDataContext db) => _myDal.FindFreeID(db);
    }
}

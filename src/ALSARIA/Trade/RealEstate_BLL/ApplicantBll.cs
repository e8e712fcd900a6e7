// Written for ALSARIA from its caller (136 frmApplicantAdd): an applicant is an Estate row of row type 1430
// (EstateApplicant) with its wanted features, saved through ApplicantDal as EstateBll saves a listing.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.RealEstate_BLL.Dal;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.RealEstate_BLL
{
    /// <summary>
    /// Adds, updates and deletes applicant rows with their feature rows, all on the data context
    /// the caller passes in.
    /// </summary>
    public class ApplicantBll : BLL
    {
        readonly ApplicantDal _myDal;

        public ApplicantBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _myDal = new ApplicantDal(currentUser);
        }

        public bool Add(Estate entity, List<EstateProperty> lstProperty, HesabdariDBDataContext db)
        {
            // An ID or Code of zero means none has been chosen yet, so a free one is found; a
            // value the caller set is kept.
            if (entity.ID == 0)
                entity.ID = _myDal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = _myDal.FindFreeCode(db);
            // One free ID is fetched and then counted up, so three features with a free ID of 40
            // get 40, 41 and 42.
            var freeId = new EstatePropertyBll(CurrentUser).FindFreeID(db);
            foreach (var item in lstProperty)
                item.ID = freeId++;
            // An empty list leaves EstateProperties untouched rather than setting an empty
            // collection.
            if (lstProperty.Any())
                entity.EstateProperties = new List<EstateProperty>(lstProperty);
            // The row type is set before Validate, so a row type supplied by the caller never
            // reaches validation or the save.
            entity.Dom_ID_RowType = 1430;
            new EstateBll(CurrentUser).Validate(entity);
            // Only Add creates a matter, for the user's current FC_ID and unit; Update keeps the
            // Mat_ID the row already has.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.املاک, db).ID;
            return _myDal.Add(entity, db);
        }

        public bool Update(Estate entity, List<EstateProperty> lstProperty, HesabdariDBDataContext db)
        {
            if (entity.Code == 0)
                entity.Code = _myDal.FindFreeCode(db);
            var propertyBll = new EstatePropertyBll(CurrentUser);
            foreach (var item in lstProperty)
            {
                // Each feature is tied to this applicant: an ID above zero is updated, and zero or
                // below gets a free ID and is added.
                item.Estate_ID = entity.ID;
                if (item.ID > 0) propertyBll.Update(item, db);
                else
                {
                    item.ID = propertyBll.FindFreeID(db);
                    propertyBll.Add(item, db);
                }
            }
            entity.Dom_ID_RowType = 1430;
            new EstateBll(CurrentUser).Validate(entity);
            return _myDal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // The row is serialized while GetByID can still read it, and that text goes to the
            // final delete after the applicant's features and visits are removed.
            var itemJson = Utility.Common.Serialize(GetByID(id, db));
            _myDal.DeletePropertyByEstate_ID(id, db);
            _myDal.DeleteVisitByEstate_ID(id, db);
            return _myDal.Delete(itemJson, id, db);
        }

        public Estate GetByID(int id, HesabdariDBDataContext db) => _myDal.GetByID(id, db);
    }
}

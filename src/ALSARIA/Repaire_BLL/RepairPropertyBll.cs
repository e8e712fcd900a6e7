/*
 * Thin business wrapper over RepairPropertyDal for repair properties. RepairBll uses its
 * FindFreeID to number new properties and its Add and Update when editing a repair. No permission,
 * activation or stamping steps run here.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Repaire_DAL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Repaire_BLL
{
    public class RepairPropertyBll : BLL
    {
        RepairPropertyDal _db ;

        public RepairPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            // The DAL here is built without the current user, unlike the other repair DALs.
            this._db = new RepairPropertyDal();
        }


        public bool Add(RepairProperty entity, HesabdariDBDataContext db)
        {
            // Zero means unassigned; any nonzero ID, including a negative one, is kept.
            if (entity.ID == 0)
                entity.ID = _db.FindFreeID(db);

            return _db.Add(entity, db);
        }

        public bool Update(RepairProperty entity, HesabdariDBDataContext db)
        {
            return _db.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return _db.Delete(id, db);
        }

        public List<RepairProperty> GetByRep_ID(int Rep_ID, HesabdariDBDataContext db)
        {
            return _db.GetByRep_ID(Rep_ID, db);
        }

        public RepairProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _db.GetByID(id, db);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            return _db.FindFreeID(db);
        }

    }
}

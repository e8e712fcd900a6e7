/*
 * Business rules for repair detail rows over RepairDetailDal. Add checks that the repair system is
 * active and fills in a missing ID. For certain detail types it creates a matter from the parent
 * repair's FC_ID and Org_ID, then stamps user and time before saving. The other methods pass
 * straight to the DAL.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Repaire_DAL;
using ALSARIA.Utility;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Repaire_BLL
{
    public class RepairDetailBll : BLL
    {
        RepairDetailDal _db ;

        public RepairDetailBll(CurrentUserView currentUser) : base(currentUser) 
        {
            this._db = new RepairDetailDal(currentUser);
        }


        public bool Add(RepairDetail entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(this.CurrentUser).IsActiveRepairSystem(db); 
            if (entity.ID == 0)
                entity.ID = _db.FindFreeID(db);

            // The parent repair is loaded on every add but is read only for the three types below,
            // which need it to exist.
            Repair repair = new Repaire_BLL.RepairBll(this.CurrentUser).GetByID(entity.Rep_ID,  db);
            MatterBll mBll = new MatterBll(CurrentUser);

            // Two type values map to StartReasonAboutRepair and one maps to ReasonAboutRepair. Any
            // other type gets no matter, and Mat_ID is left as given.
            if (entity.Dom_ID_Type == 615)
            {
                entity.Mat_ID = mBll.Add(repair.FC_ID, repair.Org_ID, Enums.MatterType.ReasonAboutRepair, db).ID; 
            }
            else if (entity.Dom_ID_Type == 614)
            {
                entity.Mat_ID = mBll.Add(repair.FC_ID, repair.Org_ID, Enums.MatterType.StartReasonAboutRepair, db).ID; 
            }
            else if (entity.Dom_ID_Type == 1386)
            {
                entity.Mat_ID = mBll.Add(repair.FC_ID, repair.Org_ID, Enums.MatterType.StartReasonAboutRepair, db).ID;
            }

            Validate(entity);
            return _db.Add(entity, db);
        }

        /// <summary>
        /// Update neither checks activation nor restamps user and time.
        /// </summary>
        public bool Update(RepairDetail entity, HesabdariDBDataContext db)
        {
            return _db.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return _db.Delete(id,db);
        }

        public List<RepairDetail> GetByRep_ID(int Rep_ID, HesabdariDBDataContext db)
        {
            return _db.GetByRep_ID( Rep_ID, db);
        }

        public RepairDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return _db.GetByID(id,db);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            return _db.FindFreeID(db);
        }


        /// <summary>
        /// Does the same stamping as RepairBll.Validate, with no checks.
        /// </summary>
        public void Validate(RepairDetail item)
        {
            item.CodeKarbar = CurrentUser.ID;
            item.TarikhSabt = PersianNowDate.NowInt();
            item.SaatSabt = PersianNowDate.NowTimeInt();
        }
    }
}

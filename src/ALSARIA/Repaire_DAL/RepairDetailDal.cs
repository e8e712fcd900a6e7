/*
 * Persists RepairDetail rows through a caller-supplied HesabdariDBDataContext and logs each add,
 * update and delete as a MatterProperty. The log entry holds a JSON snapshot and uses a different
 * Dom_ID for each operation. Every write serializes the row and passes the MatterProperty to a
 * MatterPropertyBll built from the stored current user. It then calls SaveChanges once on the same
 * context, so the row change and its log share that context.
 */
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Repaire_DAL
{
    public class RepairDetailDal
    {
        /// <summary>
        /// Current user given to every MatterPropertyBll this class creates.
        /// </summary>
        private CurrentUserView _currentUser;
        public RepairDetailDal(CurrentUserView currentUser)
        {
            _currentUser = currentUser;
        }

        public bool Add(RepairDetail entity, HesabdariDBDataContext db)
        {
            db.RepairDetails.Add(entity);

            var Str = Utility.Json.ToJson(entity);

            MatterPropertyBll MatterPropertyBll = new MatterPropertyBll(_currentUser);
            MatterProperty MatterProperty = new MatterProperty()
            {
                Mat_ID = entity.Mat_ID,
                Dom_ID = 1232,
                Value = Str
            };
            MatterPropertyBll.Add(MatterProperty, db);

            db.SaveChanges();
            return true;
        }
        public bool Update(RepairDetail entity, HesabdariDBDataContext db)
        {
            var repair = GetByID(entity.ID, db);

            // Serialized before the field copies below overwrite the stored row, so Value keeps
            // the old state and Description the incoming one; the log is tagged with the old
            // Mat_ID too.
            var OldJson = Utility.Json.ToJson(repair);
            var NewJson = Utility.Json.ToJson(entity);
            MatterPropertyBll MatterPropertyBll = new MatterPropertyBll(_currentUser);
            MatterProperty MatterProperty = new MatterProperty()
            {
                Mat_ID = repair.Mat_ID,
                Dom_ID = 1233,
                Value = OldJson,
                Description = NewJson
            };
            MatterPropertyBll.Add(MatterProperty, db);

            // Fields are copied onto the tracked row instead of attaching the incoming entity, so
            // ID and any column not listed here keep their stored values.
            repair.Rep_ID = entity.Rep_ID;
            repair.Kal_ID = entity.Kal_ID;
            repair.Mablagh = entity.Mablagh;
            repair.Percent = entity.Percent;
            repair.Saat = entity.Saat;
            repair.Sharh = entity.Sharh;
            repair.Tarikh = entity.Tarikh;
            repair.Tedad = entity.Tedad;

            repair.Mat_ID = entity.Mat_ID;
            repair.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            repair.Taf_ID = entity.Taf_ID;

            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var Entity = db.RepairDetails.FirstOrDefault(p => p.ID == id);
            var Str = Utility.Json.ToJson(Entity);
            // Remove only marks the row for deletion until SaveChanges, so Entity stays readable
            // and its Mat_ID can still tag the log below.
            db.RepairDetails.Remove(Entity);

            MatterPropertyBll MatterPropertyBll = new MatterPropertyBll(_currentUser);
            MatterProperty MatterProperty = new MatterProperty()
            {
                Mat_ID = Entity.Mat_ID,
                Dom_ID = 1234,
                Value = Str
            };
            MatterPropertyBll.Add(MatterProperty, db);

            db.SaveChanges();
            return true;
        }
        public List<RepairDetail> GetByRep_ID(int Rep_ID, HesabdariDBDataContext db)
        {
            return db.RepairDetails.Where(p => p.Rep_ID == Rep_ID).ToList();
        }
        public RepairDetail GetByID(int id, HesabdariDBDataContext db)
        {
            return db.RepairDetails.FirstOrDefault(p => p.ID == id);
        }
        /// <summary>
        /// Returns one above the highest ID, or 1 for an empty table; with IDs 3 and 7 it gives 8,
        /// and gaps below the maximum are not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.RepairDetails.Any())
            {
                return 1;
            }
            return db.RepairDetails.Max(p => p.ID) + 1;
        }
    }
}

/*
 * Reads and writes FollowAction rows through a HesabdariDBDataContext that the caller passes in,
 * so the caller owns the context's lifetime and its tracked entities. Each write calls SaveChanges
 * at once, so every call commits on its own. Update and UpdateStatus load the row with GetByID and
 * copy values onto that tracked instance, and SaveChanges then writes those values back.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.ManagmentJob_BLL.Dal
{
    public  class FollowActionDal
    {
        
        public bool Add(FollowAction entity, HesabdariDBDataContext db)
        {
            db.FollowActions.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(FollowAction entity, HesabdariDBDataContext db)
        {
            // Only the fields listed below are copied; every other column of the stored row keeps
            // its current value.
            var fn = GetByID(entity.ID, db);
            fn.Fol_ID = entity.Fol_ID;
            fn.Tarikh = entity.Tarikh;
            fn.ExecutionTime = entity.ExecutionTime;
            fn.Description = entity.Description;
            fn.SystemTitle = entity.SystemTitle;
            fn.Subject = entity.Subject;
            fn.Dom_ID_Type = entity.Dom_ID_Type;
            fn.Dom_ID_CallType = entity.Dom_ID_CallType;
            fn.Dom_ID_Status = entity.Dom_ID_Status;
            fn.Dom_ID_Priority = entity.Dom_ID_Priority;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.FollowActions.Remove(db.FollowActions.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<FollowAction> GetList(HesabdariDBDataContext db)
        {
            return db.FollowActions.ToList();
        }
        public FollowAction GetByID(int id, HesabdariDBDataContext db)
        {
            return db.FollowActions.FirstOrDefault(z => z.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table yields 1; otherwise the result is one above the highest ID. For
            // example, IDs 3 and 7 give 8, so gaps are never reused.
            if (!db.FollowActions.Any())
                return 1;
            else
                return db.FollowActions.Max(z => z.ID) + 1;
        }

        public bool UpdateStatus(int id, FollowActionStatusType status,  HesabdariDBDataContext db)
        {
            var fn = GetByID(id, db);

            fn.Dom_ID_Status = (int)status;

            db.SaveChanges();
            return true;
        }
    }

}

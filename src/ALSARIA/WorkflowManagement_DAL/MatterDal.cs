/*
 * Reads and writes Matter rows through a HesabdariDBDataContext that the caller supplies, and
 * saves after every change. Update, UpdateStauts and UpdateType load the tracked row with GetByID,
 * set fields on it, then save, so the row must already exist. FindFreeID and FindFreeCode work out
 * the next numbers from the current maxima. HasCirculation reports whether any Refers row points
 * at the matter.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.WorkflowManagement_DAL
{
    public class MatterDal
    {
        public bool Add(Matter entity, HesabdariDBDataContext db)
        {
            db.Matters.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(Matter entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row so SaveChanges writes the assignments below. The result is
            // used without a null check, so entity.ID must match an existing row.
            var OrginEntity = this.GetByID(entity.ID, db);
            OrginEntity.Code = entity.Code;
            OrginEntity.CodeKarbar = entity.CodeKarbar;
            OrginEntity.Dom_ID_Status = entity.Dom_ID_Status;
            OrginEntity.Dom_ID_Type = entity.Dom_ID_Type;
            OrginEntity.FC_ID = entity.FC_ID;
            OrginEntity.Org_ID = entity.Org_ID;
            // Guid is only filled when the stored row has none, so an existing Guid is kept even
            // if entity carries another. Otherwise entity's Guid is used, or a new one is made
            // when that is also null or empty.
            if (string.IsNullOrEmpty(OrginEntity.Guid))
            {
                if (string.IsNullOrEmpty(entity.Guid))
                    OrginEntity.Guid = System.Guid.NewGuid().ToString();
                else
                    OrginEntity.Guid = entity.Guid;
            }
            db.SaveChanges();
            return true;
        }

        public bool UpdateStauts(long id, MatterStatusType status, HesabdariDBDataContext db)
        {
            var OrginEntity = this.GetByID(id, db);
            // Stores the enum's integer value, and GetStatus casts it back.
            OrginEntity.Dom_ID_Status = (int)status;
            db.SaveChanges();
            return true;
        }

        public bool UpdateType(long id, MatterType type, HesabdariDBDataContext db)
        {
            var OrginEntity = this.GetByID(id, db);
            OrginEntity.Dom_ID_Type = (int)type;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.Matters.Remove(db.Matters.FirstOrDefault(a => a.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<Matter> GetAllView(HesabdariDBDataContext db)
        {
            return (db.Matters).ToList();
        }

        public Matter GetByID(long id, HesabdariDBDataContext db)
        {
            return (db.Matters.FirstOrDefault(a => a.ID == id));
        }

        public MatterStatusType GetStatus(long id, HesabdariDBDataContext db)
        {
            return (MatterStatusType)(db.Matters.FirstOrDefault(a => a.ID == id).Dom_ID_Status);
        }

        public long FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table starts numbering at 1000. Otherwise the next ID is the current
            // maximum plus one, so a maximum of 1041 gives 1042.
            if (!db.Matters.Any())
                return 1000;
            return db.Matters.Max(a => a.ID) + 1;
        }

        public int FindFreeCode(int FC_ID, int Org_ID, HesabdariDBDataContext db)
        {
            // Codes count separately for each FC_ID and Org_ID pair. The first matter in a pair
            // gets 1, and later ones get that pair's highest Code plus one.
            if (!db.Matters.Any(a => a.FC_ID == FC_ID && a.Org_ID == Org_ID))
                return 1;
            return db.Matters.Where(a => a.FC_ID == FC_ID && a.Org_ID == Org_ID).Max(a => a.Code) + 1;
        }

        public bool HasCirculation(long id, HesabdariDBDataContext db)
        {
            return db.Refers.Any(a => a.Mat_ID == id);
        }

        public int GetUserCreatorOfMatter(long id , HesabdariDBDataContext db)
        {
            var e = db.Matters.FirstOrDefault(a => a.ID == id);
            // Returns 0 when no matter has this id.
            if(e!=null)
            return e.CodeKarbar;

            return 0;
        }
    }
}

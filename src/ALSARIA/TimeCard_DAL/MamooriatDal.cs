/*
 * Keeps mission-type rows in the shared property table through a context the caller supplies, so
 * the caller owns its lifetime and each write saves at once. Code lookups and the code counter
 * look only at Dom_ID 488, while ID lookups cover every row.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class MamooriatDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Only Code, Name and Description are copied onto the tracked row, so other fields of
            // the incoming entity are ignored when SaveChanges writes the update.
            var local_entity = GetByID(entity.ID, db);
            local_entity.Code = entity.Code;
            local_entity.Name = entity.Name;
            local_entity.Description = entity.Description;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {

            // The maximum is taken over every category, not just 488. An empty table gives 1, and
            // a largest ID of 7 gives 8.
            if (!db.OtherProperties.Any())
                return 1;
            else
                return db.OtherProperties.Max(p => p.ID) + 1;

        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {

            // Codes are counted within 488 only. Codes 1, 2 and 5 give 6, and gaps are never
            // reused.
            if (!db.OtherProperties.Where(p => p.Dom_ID == 488).Any())
                return 1;
            else
                return db.OtherProperties.Where(p => p.Dom_ID == 488).Max(p => p.Code) + 1;

        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.ID == id);
        }
        public bool ExistsCode(int codeNamayeshi, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.Code == codeNamayeshi && p.Dom_ID == 488);
        }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.ID == id);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.Code == code && p.Dom_ID == 488);

        }
        public List<OtherProperty> GetAllList(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == 488).ToList();
        }

    }
}

/*
 * Data access for KalaSerial rows, where every method works on a context the caller passes in.
 * Each write calls SaveChanges at once, so every call commits on its own. The partial updaters
 * load the row through GetByID, change one column and save. ExistsSerial and FindFreeID back
 * duplicate checks and manual ID assignment before Add.
 */
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Common.GoodsSerial_BLL.Dal
{
    public class KalaSerialDal
    {

        /// <summary>
        /// The entity's ID must already be set, for example from FindFreeID; true is returned
        /// whenever SaveChanges does not throw.
        /// </summary>
        public bool Add(KalaSerial entity, HesabdariDBDataContext db)
        {
            db.KalaSerials.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(KalaSerial entity, HesabdariDBDataContext db)
        {

            // GetByID returns null for an unknown ID, so the assignments below then throw
            // NullReferenceException.
            var record = GetByID(entity.ID, db);

            // Every editable column is copied from the given entity, so null fields in it
            // overwrite stored values.
            record.Mat_ID = entity.Mat_ID;
            record.Kal_ID = entity.Kal_ID;
            record.Serial = entity.Serial;
            record.Taf_ID = entity.Taf_ID;
            record.Pin1 = entity.Pin1;
            record.Pin2 = entity.Pin2;
            record.StartDate = entity.StartDate;
            record.WarrantyDays = entity.WarrantyDays;
            record.Dom_ID_Status = entity.Dom_ID_Status;
            record.Guid = entity.Guid;
            record.Description = entity.Description;
            db.SaveChanges();
            return true;
        }
        public bool UpdateTaf_ID(int id,long tafId, HesabdariDBDataContext db)
        {

            var record = GetByID(id, db);

            record.Taf_ID = tafId;

            db.SaveChanges();
            return true;
        }
        public bool UpdateStatus(int id,int domId, HesabdariDBDataContext db)
        {

            var record = GetByID(id, db);

            record.Dom_ID_Status = domId;

            db.SaveChanges();
            return true;
        }
        public bool UpdateStartDate(int id,int startDate, HesabdariDBDataContext db)
        {

            var record = GetByID(id, db);

            record.StartDate = startDate;

            db.SaveChanges();
            return true;
        }

        public bool UpdateWarrantyDay(int id, int days, HesabdariDBDataContext db)
        {

            var record = GetByID(id, db);

            record.WarrantyDays = days;

            db.SaveChanges();
            return true;
        }        
        public bool UpdateGuid(int id,string newValue, HesabdariDBDataContext db)
        {

            var record = GetByID(id, db);
            record.Guid = newValue;

            db.SaveChanges();
            return true;
        }

        public bool Delete(long id, HesabdariDBDataContext db)
        {
            db.KalaSerials.Remove(db.KalaSerials.FirstOrDefault(p => p.ID == id));           
            db.SaveChanges();
            return true;
        }

        public KalaSerial GetByID(long id, HesabdariDBDataContext db)
        {
            return db.KalaSerials.FirstOrDefault(p => p.ID == id);
        }
        public KalaSerial GetBySerial(string serial, HesabdariDBDataContext db)
        {
            // Returns the first match only; ExistsSerial is what keeps serials distinct.
            return db.KalaSerials.FirstOrDefault(p => p.Serial == serial);
        }

        /// <summary>
        /// Several serials can share one Mat_ID; only the first match comes back.
        /// </summary>
        public KalaSerial GetByMat_ID(long matId, HesabdariDBDataContext db)
        {
            return db.KalaSerials.FirstOrDefault(
                       p => p.Mat_ID == matId);
        }

        /// <summary>
        /// The row being edited is left out. Example: serial "A" stored only on ID 5 gives false
        /// for idExpect 5 and true for idExpect 6.
        /// </summary>
        public bool ExistsSerial(string serial,int idExpect, HesabdariDBDataContext db)
        {
            return db.KalaSerials.Any(
                          p => p.ID != idExpect && p.Serial == serial);
        }


        public bool Exists(int id,HesabdariDBDataContext db)
        {
            return db.KalaSerials.Any(p => p.ID == id);
        }   

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max throws on an empty sequence, so an empty table returns 1 here instead.
            if (!db.KalaSerials.Any())
                return 1;
            // With IDs 1, 2 and 7 the result is 8; gaps are never reused.
            return db.KalaSerials.Max(p => p.ID) + 1;
        }


    }
}

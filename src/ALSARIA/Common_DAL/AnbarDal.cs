/*
 * Reads and writes warehouses, which are OtherProperties rows whose Dom_ID is the Anbar domain,
 * through the data context. Code lookups, lists and code numbering filter by that domain, and some
 * of them also filter by organization (Pro_ID_VahedMali). Exists, GetByID, GetNameByID,
 * GetCodeByID and GetMaxID match any property row by ID. Add stamps the domain, Update copies a
 * fixed set of fields, and each write saves at once.
 */
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    /// <summary>
    /// Warehouses are OtherProperty records of the Anbar domain.
    /// </summary>
    public class AnbarDal
    {
        /// <summary>
        /// Add stamps this domain on new rows, and the domain-filtered queries below match it.
        /// </summary>
        private const int AnbarDomainId = (int)NoeRadifProperties.Anbar;

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            // Not limited to warehouses; any property record with that ID returns true.
            return db.OtherProperties.Any(x => x.ID == id);
        }

        public List<AnbarView> GetAll(HesabdariDBDataContext db)
        {
            // A null flag counts as active here, whereas the cash-box view treats a null flag as
            // inactive.
            return db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID == AnbarDomainId)
                .Select(x => new AnbarView { ID = x.ID, Code = x.Code, Name = x.Name, IsActive = x.flag ?? true })
                .ToList();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.ID == id);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // Searches every organization, so when a code repeats across organizations, which row
            // comes back is not fixed.
            return db.OtherProperties.FirstOrDefault(x => x.Code == code && x.Dom_ID == AnbarDomainId);
        }

        public OtherProperty GetByCode(int code, int orgId, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.Code == code && x.Dom_ID == AnbarDomainId && x.Pro_ID_VahedMali == orgId);
        }

        /// <summary>
        /// orgId 0 lists the warehouses of every organization.
        /// </summary>
        public List<OtherProperty> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            var q = db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID == AnbarDomainId);
            // An orgId of 0 or less lists the warehouses of every organization.
            if (orgId > 0)
                q = q.Where(x => x.Pro_ID_VahedMali == orgId);
            return q.ToList();
        }

        public string GetNameByID(int id, HesabdariDBDataContext db)
        {
            // An unknown id gives an empty string rather than null.
            return db.OtherProperties.Where(x => x.ID == id).Select(x => x.Name).FirstOrDefault() ?? string.Empty;
        }

        public int GetCodeByID(int id, HesabdariDBDataContext db)
        {
            // An unknown id gives 0.
            return db.OtherProperties.Where(x => x.ID == id).Select(x => x.Code).FirstOrDefault();
        }

        public int GetMaxCode(HesabdariDBDataContext db)
        {
            // Returns the next free code rather than the highest one: codes 1 to 4 give 5, and no
            // warehouses give 1.
            var q = db.OtherProperties.Where(x => x.Dom_ID == AnbarDomainId);
            if (!q.Any()) return 1;
            return q.Max(x => x.Code) + 1;
        }

        public int GetMaxCode(int orgId, HesabdariDBDataContext db)
        {
            // Unlike GetAllList, an orgId of 0 here matches only rows whose Pro_ID_VahedMali is 0.
            var q = db.OtherProperties.Where(x => x.Dom_ID == AnbarDomainId && x.Pro_ID_VahedMali == orgId);
            if (!q.Any()) return 1;
            return q.Max(x => x.Code) + 1;
        }

        /// <summary>
        /// IDs are shared by every property record, so the next ID is taken from the whole table.
        /// </summary>
        public int GetMaxID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any()) return 1;
            return db.OtherProperties.Max(x => x.ID) + 1;
        }

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Overwrites the caller's Dom_ID so the saved row is always a warehouse.
            entity.Dom_ID = AnbarDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Returns false when no row has that ID; Dom_ID and any field not copied below keep
            // their stored values.
            var item = GetByID(entity.ID, db);
            if (item == null) return false;
            item.Code = entity.Code;
            item.Name = entity.Name;
            item.Title = entity.Title;
            item.Description = entity.Description;
            item.flag = entity.flag;
            item.Taf_ID = entity.Taf_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // False when no row has that ID.
            if (item == null) return false;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
            return true;
        }
    }
}

/*
 * Every method works on the caller's data context and on one shared property table. Tax tables are
 * header rows in the tax-table domain with no parent id, and their detail rows point back to a
 * header through Pro_ID. Add, Update and the deletes save at once. Ids are numbered across the
 * whole table, while display codes are numbered within the tax-table domain only.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    public class JadvalMaliatiDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Copies only code, name, date range and description onto the tracked row that GetByID
        /// loads, so its domain and parent link stay as stored.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var updateItem = GetByID(entity.ID, db);
            updateItem.Code = entity.Code;
            updateItem.Name = entity.Name;
            updateItem.TarikhAz = entity.TarikhAz;
            updateItem.TarikhEla = entity.TarikhEla;
            updateItem.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var deleteItem = db.OtherProperties.FirstOrDefault(p => p.ID == id);
            db.OtherProperties.Remove(deleteItem);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Removes every row whose parent id is the given id, in any domain; the header row itself
        /// is kept.
        /// </summary>
        public bool DeleteDetail(int id, HesabdariDBDataContext db)
        {
            var deleteItem = db.OtherProperties.Where(p => p.Pro_ID == id);
            db.OtherProperties.RemoveRange(deleteItem);
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Looks at ids in all domains: with ids 3 and 7 present it returns 8, and an empty table
        /// gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Any() == false)
                return 1;
            else return db.OtherProperties.Max(p => p.ID) + 1;
        }
        /// <summary>
        /// Counts codes in the tax-table domain only, so codes 1 to 4 here give 5 whatever other
        /// domains hold.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(p => p.Dom_ID == (int)DomainEnum.jadvalMaliat).Any() == false)
                return 1;
            else return db.OtherProperties.Where(p => p.Dom_ID == (int)DomainEnum.jadvalMaliat).Max(p => p.Code) + 1;
        }
        /// <summary>
        /// Matches the id in any domain, unlike ExistsCode.
        /// </summary>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.ID==id);
        }
        public bool ExistsCode(int codeNamayeshi, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.Code== codeNamayeshi && p.Dom_ID == (int)DomainEnum.jadvalMaliat);
        }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.ID==id);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.Code==code && p.Dom_ID == (int)DomainEnum.jadvalMaliat);
        }
        /// <summary>
        /// Returns header rows only, those with no parent id.
        /// </summary>
        public List<OtherProperty> GetAllList(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Pro_ID == null && p.Dom_ID == (int)DomainEnum.jadvalMaliat).ToList();
        }
        public List<OtherProperty> GetDetail(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Pro_ID == id && p.Dom_ID == (int)DomainEnum.jadvalMaliat).ToList();
        }
    }
}

/*
 * Stores branches as OtherProperty rows whose Dom_ID is the Branch domain, through a
 * caller-supplied context, and every write saves at once. GetByCode, GetAll and FindFreeCode
 * filter by that domain, while the ID-based methods and FindFreeID cover every OtherProperty row.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Map;

namespace ALSARIA.Common_BLL.Dal
{
    public class BranchDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Copies only Code and Title onto the tracked row found by ID, which must already exist;
        /// all other fields keep their stored values.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            item.Code = entity.Code;
            item.Title = entity.Title;
            db.SaveChanges();
            return true;            
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(_ => _.ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Gives one more than the highest ID across all domains, or 1 for an empty table; IDs 3
        /// and 7 give 8.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any()) return 1;
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public bool Exists(int Id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(_ => _.ID == Id);
        }

        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(_ => _.ID == ID);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(_ => _.Code == code && _.Dom_ID == (int)OtherPropertyDom.Branch);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            // Rows with an ID of zero or below are left out.
            return db.OtherProperties.Where(_ => _.Dom_ID == (int)OtherPropertyDom.Branch && _.ID > 0).ToList();
        }

        /// <summary>
        /// Codes are counted within the Branch domain only, so branch codes 1 and 4 give 5.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Where(_ => _.Dom_ID == (int)OtherPropertyDom.Branch).Any()) return 1;
            return db.OtherProperties.Where(_ => _.Dom_ID == (int)OtherPropertyDom.Branch).Max(_ => _.Code) + 1;
        }
    }
}

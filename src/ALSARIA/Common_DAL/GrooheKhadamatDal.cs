/*
 * Stores and queries service groups, which are rows of the shared OtherProperties table marked by
 * one domain ID; each write saves at once through the caller's context.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class GrooheKhadamatDal
    {
        /// <summary>
        /// Dom_ID value that separates service groups from other OtherProperties rows; codes are
        /// scoped to it, IDs are not.
        /// </summary>
        private const int ServiceGroupsDomainId = 498;

        public GrooheKhadamatDal() { }
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// Copies only Code and Name onto the tracked row found by ID, so Dom_ID keeps its stored
        /// value.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            OtherProperty editEntity = GetByID(entity.ID, db);
            editEntity.Code = entity.Code;
            editEntity.Name = entity.Name;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == code));
            db.SaveChanges();
            return true;
        }
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(x => x.Dom_ID == ServiceGroupsDomainId).ToList();
        }
        /// <summary>
        /// Counts IDs across all domains: with IDs 4 and 9 present the result is 10, and gaps are
        /// not reused.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Count() == 0) return 1;
            return db.OtherProperties.Max(x => x.ID) + 1;
        }
        /// <summary>
        /// Numbers codes within the service-group domain only: codes 3 and 7 give 8, and an empty
        /// domain gives 1.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(x => x.Dom_ID == ServiceGroupsDomainId).Count() == 0) return 1;
            return db.OtherProperties.Where(x => x.Dom_ID == ServiceGroupsDomainId).Max(x => x.Code) + 1;
        }
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(x => x.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(x => x.Dom_ID == ServiceGroupsDomainId).Count(x => x.Code == code) > 0;
        }
        /// <summary>
        /// Matches an ID in any domain, unlike GetByCode.
        /// </summary>
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.ID == ID);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(x => x.Code == code && x.Dom_ID == ServiceGroupsDomainId);
        }
    }
}

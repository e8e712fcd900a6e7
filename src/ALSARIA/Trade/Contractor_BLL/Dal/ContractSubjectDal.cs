/*
 * Reads and writes contract subjects, which are the rows of the shared OtherProperties table whose
 * Dom_ID is 812. Every method works through a HesabdariDBDataContext that the caller passes in,
 * and each write saves at once. FindFreeCode, ExistsCode and FindFreeID let callers pick or check
 * a code and ID before calling Add or Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


using ALSARIA.Entity;
using ALSARIA.Company_BLL.Models;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractSubjectDal
    {
        #region Execute

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// Copies only Code and Title onto the tracked entity found by ID, so its other fields keep
        /// their stored values. It always returns true.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            OtherProperty findEntity = this.GetByID(entity.ID, db);
            findEntity.Code = entity.Code;
            findEntity.Title = entity.Title;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }


        #endregion
        #region Select
        public List<ContractSubjectView> GetAllView(HesabdariDBDataContext db)
        {
            var list = (from q in db.OtherProperties
                        where q.Dom_ID == 812
                        select new ContractSubjectView
                        {
                            ID = q.ID,
                            Code = q.Code,
                            Title = q.Title
                        }).ToList();
            return list;
        }
        /// <summary>
        /// Returns 1 when there are no subjects; otherwise it returns the highest code plus one.
        /// With codes 3 and 7 the result is 8, so gaps are never reused.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(q => q.Dom_ID == 812).Count() == 0)
                return 1;
            else
            {
                return db.OtherProperties.Where(q => q.Dom_ID == 812).Max(q => q.Code) + 1;
            }
        }
        public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
        {
            // Leaving out the entry's own ID lets an update keep its current code without counting
            // as a duplicate.
            return db.OtherProperties.Where(c => c.ID != id && c.Code == code && c.Dom_ID == 812).Count() > 0;
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // IDs are taken from the whole table, not only from subjects, so the result is one
            // past the largest ID of any entry.
            if (db.OtherProperties.Count() == 0)
                return 1;
            else return db.OtherProperties.Max(q => q.ID) + 1;
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(c => c.ID == id).Count() > 0;
        }
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(c => c.ID == id);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(q => q.Dom_ID == 812 && q.Code == code);
        }
        #endregion

    }
}

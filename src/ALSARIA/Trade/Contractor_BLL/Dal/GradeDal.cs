/*
 * Manages grade records, which are rows in the shared OtherProperties table tagged with one domain
 * number. Every method works on the caller's context. Add, Update and Delete save at once.
 * Proposed codes and ids are one above the current maximum.
 */
using ALSARIA.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALSARIA.Utility;
using System.Transactions;
using System;
using ALSARIA.Company_BLL.Models;


namespace ALSARIA.Trade.Contractor_BLL.Dal
{

    public class GradeDal
    {
        /// <summary>
        /// Only the listing, code and free-code queries filter on this domain. Id-based lookups and
        /// FindFreeID span every domain in the table.
        /// </summary>
        private const int GradeDomainId = 871;

	        public void Add(OtherProperty entity, HesabdariDBDataContext db)
            {
                db.OtherProperties.Add(entity);
                db.SaveChanges();

            }
  
            public bool Update(OtherProperty entity, HesabdariDBDataContext db)
            {
                // Only Code and Title are copied onto the tracked row that GetByID loads, so its
                // other columns keep their stored values.
                var entityToUpdate = GetByID(entity.ID,db);
                entityToUpdate.Code = entity.Code;
                entityToUpdate.Title = entity.Title;
                db.SaveChanges();
                return true;
            }
    
            public bool Delete(int id, HesabdariDBDataContext db)
            {
                db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == id));
                db.SaveChanges();
                return true;
            }

        public List<RankView> GetAllView(HesabdariDBDataContext db)
        {
            // The projection runs in the database and returns only id, code and title.
            return db.OtherProperties.Where(z => z.Dom_ID == GradeDomainId).Select(c => new RankView()
            {
                ID = c.ID,
                Code = c.Code,
                Title = c.Title,
            }).ToList();
        }

        public int FindFreeCode(HesabdariDBDataContext db)
            {
                // Gaps are not reused: with codes 3 and 7 the result is 8, and an empty domain
                // gives 1.
                if (db.OtherProperties.Count(z=>z.Dom_ID == GradeDomainId) == 0) return 1;
                else
                    return db.OtherProperties.Where(z => z.Dom_ID == GradeDomainId).Max(c => c.Code) + 1;
            }
    
            public  bool ExistsCode(long code, long id , HesabdariDBDataContext db)
            {
                // Excluding the given id lets a record being edited keep its own code without
                // counting as a duplicate.
                return db.OtherProperties.Count(x => x.ID != id && x.Code == code && x.Dom_ID == GradeDomainId) >0;
            }
    
            public int FindFreeID(HesabdariDBDataContext db)
            {
                // Ids are unique across the whole table, so the maximum is taken over every
                // domain.
                if (db.OtherProperties.Count() == 0) return 1;
                else
                    return db.OtherProperties.Max(c=>c.ID) + 1;
            }
    
            public  bool Exists(int id, HesabdariDBDataContext db) 
            {
                return db.OtherProperties.Count(x => x.ID == id) >0;
            }
    

            public  OtherProperty GetByID(int id, HesabdariDBDataContext db)
            {
                return db.OtherProperties.FirstOrDefault(x => x.ID == id);
            }
  
            public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
            {
                return db.OtherProperties.FirstOrDefault(x => x.Dom_ID == GradeDomainId && x.Code == code);
            }
    }
}

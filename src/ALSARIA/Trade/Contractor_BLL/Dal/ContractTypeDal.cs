/*
 * Every method takes the caller's data context and reads or writes the OtherProperties set through
 * it; the write methods save at once, so each call commits separately. Code lookups and code
 * numbering are limited to rows with Dom_ID 880, while ID lookups and ID numbering cover the whole
 * table.
 */
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractTypeDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Only Code, Title and CS_ID are copied onto the tracked row, so its ID and Dom_ID
            // stay as stored.
            OtherProperty entry = GetByID(entity.ID, db);

            entry.Code = entity.Code;
            entry.Title = entity.Title;
            entry.CS_ID = entity.CS_ID;

            db.SaveChanges();

            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(t => t.ID == id));

            db.SaveChanges();

            return true;
        }

        public List<ContractTypeView> GetAllView(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(t => t.Dom_ID == 880).Select(t => new ContractTypeView
            {
                ID = t.ID,
                Code = t.Code,
                Title = t.Title
            }).ToList();
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // The count check returns 1 for an empty category rather than calling Max on no rows;
            // otherwise codes 3 and 7 give 8.
            if (db.OtherProperties.Count(t => t.Dom_ID == 880) == 0)
                return 1;

            return db.OtherProperties.Where(t => t.Dom_ID == 880).Max(t => t.Code) + 1;
        }

        public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
        {
            // The record's own ID is excluded so that resaving it with its current code is not a
            // clash.
            return db.OtherProperties.Count(t => t.ID != id && t.Code == code && t.Dom_ID == 880) > 0;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // IDs are numbered across all categories, so stored IDs 1 to 12 give 13.
            if (db.OtherProperties.Count() == 0)
                return 1;

            return db.OtherProperties.Max(t => t.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(t => t.ID == id) > 0;
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // Matches any category and gives null when no row has the ID.
            return db.OtherProperties.FirstOrDefault(t => t.ID == id);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(t => t.Dom_ID == 880 && t.Code == code);
        }
    }
}

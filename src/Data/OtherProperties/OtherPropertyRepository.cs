/*
 * Stores and reads OtherProperty rows through a caller-supplied HesabdariDBDataContext, so the
 * caller owns the context's lifetime. Add, update and delete call SaveChanges at once. Reads use
 * AsNoTracking. Lists, code lookups and next-code use only rows with Dom_ID 501, while ID lookups
 * and next-ID span the whole table.
 */
using System;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Data.OtherProperties
{
    internal class OtherPropertyRepository
    {
        public void AddOtherProperty(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool UpdateOtherProperty(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies only Code and Name onto it, so other fields of the
            // passed entity are not written.
            var property = db.OtherProperties.FirstOrDefault(c => c.ID == entity.ID);
            property.Code = entity.Code;
            property.Name = entity.Name;
            db.SaveChanges();
            return true;
        }

        public bool DeleteOtherProperty(int ID, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(c => c.ID == ID));
            db.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAllOtherProperties(HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(w => w.Dom_ID == 501).ToList();
        }

        /// <summary>
        /// Returns one past the largest ID across all domains, e.g. IDs 3 and 7 give 8, or 1 on an
        /// empty table.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Max(m => m.ID) + 1;
        }

        /// <summary>
        /// Returns one past the largest Code among Dom_ID 501 rows, e.g. codes 1 and 4 give 5, or 1
        /// when none exist.
        /// </summary>
        public int GetNextCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.AsNoTracking().Where(w => w.Dom_ID == 501).Count() == 0)
                return 1;
            else
                return (db.OtherProperties.AsNoTracking().Where(w => w.Dom_ID == 501).Max(m => m.Code) + 1);
        }

        public bool IdExists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Count(c => c.ID == ID) > 0;
        }

        /// <summary>
        /// A code used only by rows of another Dom_ID does not count as existing here.
        /// </summary>
        public bool CodeExists(int Code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(w => w.Dom_ID == 501).Count(c => c.Code == Code) > 0;
        }

        /// <summary>
        /// Returns null when no row matches; the result is untracked, so editing it alone saves
        /// nothing.
        /// </summary>
        public OtherProperty GetOtherPropertyById(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(c => c.ID == ID);
        }

        public OtherProperty GetOtherPropertyByCode(int Code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(w => w.Dom_ID == 501).FirstOrDefault(c => c.Code == Code);
        }
    }
}

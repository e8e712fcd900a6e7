/*
 * Adds, updates, deletes and reads OtherProperty rows through a context that each caller passes
 * in, so the repository keeps no state of its own. Every write calls SaveChanges at once, so each
 * Add, Update or Delete commits by itself. Reads use AsNoTracking, so the entities they return are
 * detached, and editing one saves nothing unless it is then passed to Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace Accounting.Persistence
{
    internal class OtherPropertyRepository
    {
        public void Add(ALSARIA.Entity.OtherProperty item, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            myContext.OtherProperties.Add(item);
            myContext.SaveChanges();
        }

        /// <summary>
        /// Loads the tracked row with the same ID and copies each listed field onto it, so fields
        /// not listed keep their stored values; returns true after saving.
        /// </summary>
        public bool Update(ALSARIA.Entity.OtherProperty item, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            var existing = myContext.OtherProperties.FirstOrDefault(e => e.ID == item.ID);

            existing.Code = item.Code;
            existing.CodeKarbar = item.CodeKarbar;
            existing.Description = item.Description;
            existing.Dom_ID = item.Dom_ID;
            existing.Name = item.Name;
            existing.Price = item.Price;
            existing.Priority = item.Priority;
            existing.Pro_ID = item.Pro_ID;
            existing.SaatSabt = item.SaatSabt;
            existing.Tarikh = item.Tarikh;
            existing.TarikhSabt = item.TarikhSabt;
            existing.Title = item.Title;
            existing.Value = item.Value;
            existing.Dom_ID_Status = item.Dom_ID_Status;
            existing.TarikhAz = item.TarikhAz;
            existing.TarikhEla = item.TarikhEla;

            myContext.SaveChanges();
            return true;
        }

        /// <summary>
        /// Looks up the row by id, removes it and saves in one step.
        /// </summary>
        public bool Delete(long id, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            myContext.OtherProperties.Remove(myContext.OtherProperties.FirstOrDefault(e => e.ID == id));
            myContext.SaveChanges();
            return true;
        }
        /// <summary>
        /// Returns 1 for an empty table, otherwise the highest ID plus one, e.g. IDs 3 and 7 give
        /// 8; the Count check keeps Max from running on an empty set.
        /// </summary>
        public int GetNextId(ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            if (myContext.OtherProperties.AsNoTracking().Count() == 0)
            {
                return 1;
            }
            else
            {
                return myContext.OtherProperties.AsNoTracking().Max(e => e.ID) + 1;
            }
        }
        /// <summary>
        /// Same max-plus-one scheme, but only over rows with Dom_ID 444, so these codes run apart
        /// from IDs: no such rows gives 1, and codes 1, 2 and 5 give 6.
        /// </summary>
        public int GetNextCode(ALSARIA.Entity.HesabdariDBDataContext _hesabdariDB)
        {
            if ((from pr in _hesabdariDB.OtherProperties.AsNoTracking() where pr.Dom_ID == 444 select pr).Any())
            {
                int code = (from pr in _hesabdariDB.OtherProperties.AsNoTracking() where pr.Dom_ID == 444 select pr.Code).Max() + 1;
                return code;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Compares the given value with ID, not Code, and is true when at least one row matches.
        /// </summary>
        public bool Exists(int CodeHesab, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            return myContext.OtherProperties.AsNoTracking().Where(e => e.ID == CodeHesab).Count() > 0;
        }
        /// <summary>
        /// Yields null when no row has this ID.
        /// </summary>
        public ALSARIA.Entity.OtherProperty GetById(int code, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            return myContext.OtherProperties.AsNoTracking().Where(e => e.ID == code).FirstOrDefault();
        }
        /// <summary>
        /// Yields an empty list when no row matches.
        /// </summary>
        public List<ALSARIA.Entity.OtherProperty> GetByDomId(int dom, ALSARIA.Entity.HesabdariDBDataContext myContext)
        {
            return myContext.OtherProperties.AsNoTracking().Where(e => e.Dom_ID == dom).ToList();
        }

    }
}

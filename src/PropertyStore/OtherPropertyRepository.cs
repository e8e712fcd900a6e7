/*
 * Reads and writes OtherProperty rows through a HesabdariDBDataContext that the caller passes into
 * every method. Writes find the row by ID, change it and call SaveChanges at once. Reads use
 * AsNoTracking, so the entities they return are detached from the context. Listing, next-code and
 * code lookups only cover rows whose Dom_ID is 498, while next-ID and ID existence check the whole
 * table.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PropertyStore
{
    internal class OtherPropertyRepository
    {
        public void AddOtherProperty(OtherProperty entity, HesabdariDBDataContext _hesabdariDB)
        {
            _hesabdariDB.OtherProperties.Add(entity);
            _hesabdariDB.SaveChanges();
        }

        public bool UpdateOtherProperty(OtherProperty entity,
            HesabdariDBDataContext _hesabdariDB)
        {
            // Loads the tracked row and copies only Code and Name onto it, so other fields of
            // entity are ignored; a missing ID returns false without saving.
            var local = _hesabdariDB.OtherProperties.FirstOrDefault(p => p.ID == entity.ID);
            if (local == null)
                return false;
            local.Code = entity.Code;
            local.Name = entity.Name;

            _hesabdariDB.SaveChanges();
            return true;
        }

        public bool DeleteOtherProperty(int ID,
            HesabdariDBDataContext _hesabdariDB)
        {
            // An id with no row reports false instead of reaching Remove.
            var local = _hesabdariDB.OtherProperties.FirstOrDefault(p => p.ID == ID);
            if (local == null)
                return false;
            _hesabdariDB.OtherProperties.Remove(local);
            _hesabdariDB.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext _hesabdariDB)
        {
            return _hesabdariDB.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 498).ToList();
        }

        public int GetNextOtherPropertyId(HesabdariDBDataContext _hesabdariDB)
        {
            // Count is checked first because Max over an empty set would throw; for example, IDs 3
            // and 7 give 8.
            if (_hesabdariDB.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return _hesabdariDB.OtherProperties.AsNoTracking().Max(p => p.ID) + 1;
        }

        public int GetNextOtherPropertyCode(HesabdariDBDataContext _hesabdariDB)
        {
            // The same empty-set guard applies to codes but only within Dom_ID 498, so rows in
            // other domains never affect the next code.
            if (_hesabdariDB.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 498).Count() == 0)
                return 1;
            else
                return _hesabdariDB.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 498).Max(p => p.Code) + 1;
        }

        public bool OtherPropertyIdExists(int id, HesabdariDBDataContext _hesabdariDB)
        {
            return _hesabdariDB.OtherProperties.AsNoTracking().Count(p => p.ID == id) > 0;
        }

        public bool IsOtherPropertyInDomain(int id, HesabdariDBDataContext _hesabdariDB)
        {
            // True only if the ID exists and its row has Dom_ID 498, whereas OtherPropertyIdExists
            // ignores the domain.
            return _hesabdariDB.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 498).Count(p => p.ID == id) > 0;
        }

        public ALSARIA.Entity.OtherProperty GetOtherPropertyById(int id,
            HesabdariDBDataContext _hesabdariDB)
        {
            // Returns null when no row has this ID.
            return _hesabdariDB.OtherProperties.AsNoTracking().FirstOrDefault(p => p.ID == id);
        }

        public ALSARIA.Entity.OtherProperty GetByCode(int code,
            HesabdariDBDataContext _hesabdariDB)
        {
            // A code that exists only outside Dom_ID 498 still returns null.
            return _hesabdariDB.OtherProperties.AsNoTracking().FirstOrDefault(p => p.Code == code && p.Dom_ID == 498);
        }

    }
}

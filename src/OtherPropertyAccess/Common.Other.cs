/*
 * Adds, edits, deletes and looks up OtherProperty rows through a caller-supplied EF Core context,
 * saving each write immediately and reading without change tracking. Code-based queries and the
 * domain listing are limited to the Autocell domain, while ID lookups cover every domain. NextId
 * and NextCode give the current maximum plus one, or 1 when no rows match.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace OtherPropertyAccess
{
    class OtherPropertyRepository
    {
        #region Other Property
        public void AddProperty(OtherProperty data,HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(data);
            db.SaveChanges();
        }

        
        public bool UpdateProperty(OtherProperty data, HesabdariDBDataContext db)
        {
            // Loads a tracked row so that copying these five fields onto it lets SaveChanges write
            // them; other columns keep their stored values.
            var dd = db.OtherProperties.FirstOrDefault(x => x.ID==data.ID);
            dd.Pro_ID = data.Pro_ID;
            dd.Code = data.Code;
            dd.Title = data.Title;
            dd.Value = data.Value;
            dd.Dom_ID = data.Dom_ID;
            db.SaveChanges();
            return true;
        }

        public bool DeleteProperty(int id,HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID==id));
            db.SaveChanges();
            return true;
        }

        public List<OtherProperty>  ListDomainProperties(HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID==(int)Enums.OtherPropertyDomain.Autocell).ToList();
        }

        public int NextId(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.AsNoTracking().Count()==0)
                return 1;
            // Example: existing IDs 3 and 7 give 8; gaps are not reused.
            return db.OtherProperties.AsNoTracking().Max(x => x.ID) + 1;
        }

        public int NextCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID==(int)Enums.OtherPropertyDomain.Autocell).Count()==0)
                return 1;
            // Only Autocell codes count toward the maximum, so codes in other domains never raise
            // it.
            return db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID==(int)Enums.OtherPropertyDomain.Autocell).Max(x => x.Code) + 1;
        }

        public bool IdExists(int id,HesabdariDBDataContext db)
        {
            // Checks IDs in all domains, unlike CodeExists.
            return db.OtherProperties.AsNoTracking().Count(x => x.ID==id) > 0;
        }
        public bool CodeExists(int code,HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(x => x.Dom_ID==(int)Enums.OtherPropertyDomain.Autocell).Count(x => x.Code==code) > 0;
        }

        public OtherProperty FindById(int id,HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(x => x.ID==id);
        }

        public OtherProperty FindByCode(int code,HesabdariDBDataContext db)
        {
            // The same Code can exist in other domains; only the Autocell match is returned.
            return db.OtherProperties.AsNoTracking().FirstOrDefault(x => x.Code==code && x.Dom_ID==(int)Enums.OtherPropertyDomain.Autocell);
        }
        #endregion
    }
}

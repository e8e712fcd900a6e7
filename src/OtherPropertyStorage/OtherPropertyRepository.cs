/*
 * Reads and writes OtherProperty rows through an Entity Framework Core context that the caller
 * passes in and owns, and each write saves at once with SaveChanges. GetAll, GetNextCode and
 * CodeExists only see rows whose Dom_ID equals PersonCompanyConnectionDomain. FindOtherProperty,
 * IdExists and GetNextId span the whole table.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace OtherPropertyStorage
{
    class OtherPropertyRepository
    {
        /// <summary>
        /// Dom_ID value that scopes the listing, next-code and code-exists queries; add and update
        /// copy Dom_ID from the caller's object and do not set it from here.
        /// </summary>
        private const int PersonCompanyConnectionDomain = 878;

        public void AddOtherProperty(OtherProperty _OtherProperty, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(_OtherProperty);
            db.SaveChanges();
        }
        public bool UpdateOtherProperty(OtherProperty _OtherProperty, HesabdariDBDataContext db)
        {
            // This loads a tracked entity, so SaveChanges writes the four fields assigned below;
            // ID itself is not changed.
            var OtherProperty = db.OtherProperties.FirstOrDefault(s => s.ID == _OtherProperty.ID);
            OtherProperty.Pro_ID = _OtherProperty.Pro_ID;
            OtherProperty.Code = _OtherProperty.Code;
            OtherProperty.Title = _OtherProperty.Title;
            OtherProperty.Dom_ID = _OtherProperty.Dom_ID;
            db.SaveChanges();
            return true;
        }
        public bool DeleteOtherProperty(int ID, HesabdariDBDataContext db)
        {
            OtherProperty _OtherProperty = db.OtherProperties.FirstOrDefault(s => s.ID == ID);
            db.OtherProperties.Remove(_OtherProperty);
            db.SaveChanges();
            return true;
        }
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(s=>s.Dom_ID == PersonCompanyConnectionDomain).ToList();
        }
        public int GetNextId(HesabdariDBDataContext db)
        {
            // The next ID is one past the highest ID across all domains, so IDs 3 and 9 give 10;
            // an empty table gives 1.
            if (db.OtherProperties.AsNoTracking().Count()==0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Max(s => s.ID) +1;
        }
        public int GetNextCode(HesabdariDBDataContext db)
        {
            // Codes are counted only within the domain, so a higher code elsewhere does not raise
            // the result: codes 1 and 4 here and 50 in another domain give 5.
            if (db.OtherProperties.AsNoTracking().Where(s=>s.Dom_ID== PersonCompanyConnectionDomain).Count() == 0)
                return 1;
            else
                return db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == PersonCompanyConnectionDomain).Max(s => s.Code) + 1;
        }
        public bool IdExists(int id,HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Count(s => s.ID == id) > 0;
        }
        public bool CodeExists(int Code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == PersonCompanyConnectionDomain).Count(s => s.Code == Code) > 0;
        }
        public OtherProperty FindOtherProperty(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().FirstOrDefault(s => s.ID == ID);
        }
    }
}

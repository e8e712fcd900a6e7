/*
 * Adds, edits, deletes and queries OtherProperty rows through an EF Core context passed into each
 * method, keeping no state of its own. Writes save immediately, while reads use AsNoTracking so
 * returned objects are detached. Code-based lookups and listing are limited to Dom_ID 497;
 * ID-based ones span all rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;

namespace OtherProperties
{
    class OtherPropertyRepository
    {
        #region New

        /// <summary>
        /// ID and Code are stored as given, for example values from NextId and NextCode.
        /// </summary>
        public void Add(OtherProperty otherProperty, HesabdariDBDataContext DB)
        {
            DB.OtherProperties.Add(otherProperty);
            DB.SaveChanges();
        }

        #endregion
        #region Update

        public bool Update(OtherProperty otherProperty, HesabdariDBDataContext DB)
        {
            // Loads a tracked copy so SaveChanges writes only Code and Name; other fields on the
            // argument are ignored.
            var _OtherProperty = DB.OtherProperties.FirstOrDefault(q => q.ID == otherProperty.ID);
            _OtherProperty.Code = otherProperty.Code;
            _OtherProperty.Name = otherProperty.Name;

            DB.SaveChanges();
            return true;
        }

        #endregion
        #region Delete

        public bool Delete(int ID, HesabdariDBDataContext DB)
        {
            DB.OtherProperties.Remove(DB.OtherProperties.FirstOrDefault(q => q.ID == ID));
            DB.SaveChanges();
            return true;
        }

        #endregion
        #region Search

        public List<OtherProperty> ListByDomain(HesabdariDBDataContext DB)
        {
            return DB.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 497).ToList();
        }

        #endregion
        #region Get By ID

        public int NextId(HesabdariDBDataContext DB)
        {
            // Checks for an empty table first because Max over no rows has no value; IDs 3 and 7
            // give 8.
            if (DB.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            return DB.OtherProperties.AsNoTracking().Max(q => q.ID) + 1;
        }


        public int NextCode(HesabdariDBDataContext DB)
        {
            // Codes count only within domain 497, so codes 1, 2 and 5 there give 6.
            if (DB.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 497).Count() == 0)
                return 1;

            return DB.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 497).Max(q => q.Code) + 1;
        }

        public bool ExistsById(int ID, HesabdariDBDataContext DB)
        {
            // Matches any domain, unlike ExistsByCode.
            return DB.OtherProperties.AsNoTracking().Count(q => q.ID == ID) > 0;
        }

        public bool ExistsByCode(int Code, HesabdariDBDataContext DB)
        {
            return DB.OtherProperties.AsNoTracking().Where(q => q.Dom_ID == 497).Count(q => q.Code == Code) > 0;
        }

        public OtherProperty FindById(int ID, HesabdariDBDataContext DB)
        {
            return DB.OtherProperties.AsNoTracking().FirstOrDefault(q => q.ID == ID);
        }


        public OtherProperty FindByCodeInDomain(int Code, HesabdariDBDataContext DB)
        {
            // Returns null when no domain 497 row has this code.
            return DB.OtherProperties.AsNoTracking().FirstOrDefault(q => q.Code == Code && q.Dom_ID == 497);
        }

        #endregion
    }
}

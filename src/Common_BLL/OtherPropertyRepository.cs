/*
 * Reads and writes OtherProperty rows through a HesabdariDBDataContext that the caller passes into
 * each method, so no context is held between calls. Add, update and remove call SaveChanges at
 * once. Lookups use AsNoTracking, so the entities they return are not tracked by the context.
 * Several queries look only at rows whose Dom_ID is 810, while queries by ID look at all rows.
 * GetNextID and GetNextCode return one more than the current maximum.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common_BLL
{
    internal class OtherPropertyRepository
    {
        public void AddOtherProperty(OtherProperty lst, HesabdariDBDataContext _dbContext)
        {
            _dbContext.OtherProperties.Add(lst);
            _dbContext.SaveChanges();
        }
        public bool UpdateOtherProperty(OtherProperty lst, HesabdariDBDataContext _dbContext)
        {
            // The entity loaded here is tracked, so copying the four fields below is what
            // SaveChanges writes; Dom_ID is not copied from lst.
            var item = _dbContext.OtherProperties.FirstOrDefault(a => a.ID == lst.ID);
            item.Code = lst.Code;
            item.Pro_ID = lst.Pro_ID;
            item.Name = lst.Name;
            item.Description = lst.Description;

            _dbContext.SaveChanges();
            return true;
        }
        public bool RemoveOtherProperty(int ProID, HesabdariDBDataContext _dbContext)
        {
            _dbContext.OtherProperties.Remove(_dbContext.OtherProperties.FirstOrDefault(a => a.ID == ProID));
            _dbContext.SaveChanges();
            return true;
        }
        public List<OtherProperty> GetOtherPropertiesForDomain(HesabdariDBDataContext _dbContext)
        {
            // The items are untracked, so changing them does not change the database through this
            // context.
            var lst = _dbContext.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == 810).ToList();
            return lst;
        }
        public int GetNextID(HesabdariDBDataContext _dbContext)
        {
            // An empty table gives 1; otherwise, for example, a maximum ID of 7 gives 8. Checking
            // the count first keeps Max from running on an empty set.
            if (_dbContext.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            else
                return _dbContext.OtherProperties.AsNoTracking().Max(a => a.ID) + 1;
        }
        public int GetNextCode(HesabdariDBDataContext _dbContext)
        {
            // Like GetNextID, but over Code within Dom_ID 810 only, so codes in other domains do
            // not change the result.
            if (_dbContext.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == 810).Count() == 0)
                return 1;
            else
                return _dbContext.OtherProperties.AsNoTracking().Where(a => a.Dom_ID == 810).Max(a => a.Code) + 1;
        }



        public bool Exists(int code, HesabdariDBDataContext _dbContext)
        {
            // The argument is compared with ID, not with Code.
            int numRow = _dbContext.OtherProperties.AsNoTracking().Where(a => a.ID == code).Count();
            return numRow > 0 ? true : false;
        }
        public bool CodeExistsInDomain(int code,HesabdariDBDataContext _dbContext)
        {
            int numRow = _dbContext.OtherProperties.AsNoTracking().Where(a => a.Code == code && a.Dom_ID == 810).Count();
            return numRow > 0 ? true : false;
        }

        public OtherProperty FindById(int ID, HesabdariDBDataContext _dbContext)
        {
            return _dbContext.OtherProperties.AsNoTracking().FirstOrDefault(a => a.ID == ID);
        }
        public OtherProperty FindByCodeInDomain(int code, HesabdariDBDataContext _dbContext)
        {
            // Returns null when no row in domain 810 has this code.
            return _dbContext.OtherProperties.AsNoTracking().FirstOrDefault(a => a.Code == code && a.Dom_ID == 810  );
        }



    }
}

/*
 * Writes and reads OtherProperty rows through a context supplied by the caller, saving right after
 * each change. Listing, next-code and code-existence members look only at rows whose Dom_ID is
 * 879, so codes are numbered within that Dom_ID while IDs are numbered across the whole table.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Accounting.Repositories
{
    class OtherPropertyRepository
    {
        #region OtherProperty
        public void Insert(OtherProperty item, HesabdariDBDataContext _context)
        {
            _context.OtherProperties.Add(item);
            _context.SaveChanges();
        }
        #endregion
        #region OtherProperty
        public bool Update(OtherProperty Item, HesabdariDBDataContext _context)
        {
            // The row is loaded with tracking so that SaveChanges stores the field copies below;
            // if no row has Item.ID, A is null and the first assignment throws.
            OtherProperty A = _context.OtherProperties.FirstOrDefault(p => p.ID == Item.ID);
            A.Pro_ID = Item.Pro_ID;
            A.Code = Item.Code;
            A.Title = Item.Title;
            A.Dom_ID_Detail = Item.Dom_ID_Detail;
            A.Dom_ID = Item.Dom_ID;
            _context.SaveChanges();
            return true;
        }
        #endregion
        #region OtherProperty
        public bool DeleteById(int ID, HesabdariDBDataContext _context)
        {
            // Returns true whenever the save completes; a failure surfaces as an exception rather
            // than as false.
            _context.OtherProperties.Remove(_context.OtherProperties.FirstOrDefault(p => p.ID == ID));
            _context.SaveChanges();
            return true;
        }
        #endregion
        #region OtherProperty
        public List<OtherProperty> ListByFixedDomain(HesabdariDBDataContext _context)
        { return _context.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 879).ToList(); }
        #endregion
        #region OtherProperty
        /// <summary>
        /// Example: with IDs 3, 7 and 4 the result is 8, and gaps are not reused; the empty check
        /// is needed because Max over no rows throws.
        /// </summary>
        public int NextId(HesabdariDBDataContext _context)
        {
            if (_context.OtherProperties.AsNoTracking().Count() == 0)
                return 1;
            return _context.OtherProperties.AsNoTracking().Max(s => s.ID) + 1;
        }
        #endregion
        #region OtherProperty
        /// <summary>
        /// Same scheme as NextId but over Code within Dom_ID 879, so codes under other Dom_ID
        /// values do not affect the result.
        /// </summary>
        public int NextCode(HesabdariDBDataContext _context)
        {
            if (_context.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 879).Count() == 0)
                return 1;
            else
                return _context.OtherProperties.AsNoTracking().Where(s => s.Dom_ID == 879).Max(s => s.Code) + 1;
        }
        #endregion
        #region OtherProperty
        public bool ExistsById(int ID, HesabdariDBDataContext _context)
        {
            if (_context.OtherProperties.AsNoTracking().Where(p => p.ID == ID).Count() > 0)
                return true;
            else
                return false;
        }
        #endregion
        #region OtherProperty
        /// <summary>
        /// Matches a code only within Dom_ID 879, so the same code under another Dom_ID returns
        /// false.
        /// </summary>
        public bool ExistsByCode(int code, HesabdariDBDataContext _context)
        {
            if (_context.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == 879).Where(p => p.Code == code).Count() > 0)
                return true;
            else
                return false;
        }


        #endregion
        #region OtherProperty
        public OtherProperty GetById(int ID, HesabdariDBDataContext _context)
        { return _context.OtherProperties.AsNoTracking().FirstOrDefault(P => P.ID == ID); }
        #endregion

    }
}

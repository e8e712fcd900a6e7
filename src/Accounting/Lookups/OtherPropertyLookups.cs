/*
 * Reads OtherProperty rows without change tracking, either the first row matching an ID or a
 * Dom_ID, or every row for a Dom_ID, using the context passed into each call.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Accounting.Lookups
{
    class OtherPropertyLookups
    {
        #region OtherProperty
        public OtherProperty FindById(int ID, HesabdariDBDataContext _context)
        { return _context.OtherProperties.AsNoTracking().FirstOrDefault(p => p.ID == ID); }
        #endregion
        #region OtherProperty
        /// <summary>
        /// FirstOrDefault returns null when nothing matches, and since no order is applied, which
        /// of several rows sharing a Dom_ID comes back is not fixed.
        /// </summary>
        public OtherProperty FindByDomId(int dom_id,HesabdariDBDataContext _context)
        { return _context.OtherProperties.AsNoTracking().FirstOrDefault(p => p.Dom_ID == dom_id); }
        #endregion
        #region OtherProperty
        public List<OtherProperty> ListByDomId(int id,HesabdariDBDataContext _context)
        { return _context.OtherProperties.AsNoTracking().Where(p => p.Dom_ID == id).ToList(); }
        #endregion
    }
}

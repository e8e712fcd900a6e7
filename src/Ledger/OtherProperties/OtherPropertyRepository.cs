/*
 * Reads and writes OtherProperty rows through a HesabdariDBDataContext that each method receives,
 * rather than one held by the class. Adding, updating and removing each save at once with
 * SaveChanges. Lookups and numbering by code cover only rows whose Dom_ID is 497, while ID lookups
 * and NextId span the whole table. NextId and NextCode work from the current maximum, so they only
 * see rows that are already saved.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Entity;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using ALSARIA.Enums;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;

namespace Ledger.OtherProperties
{
    internal class OtherPropertyRepository
    {
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        //------------------------------------------------------------------------------------------------------------------
        public OtherPropertyRepository()
        {
        }
        //------------------------------------------------------------------------------------------------------------------
        public void AddOtherProperty(ALSARIA.Entity.OtherProperty otherProperty, HesabdariDBDataContext context)
        {

            // This saves at once, so NextId and NextCode see the new row as soon as this call
            // returns.
            context.OtherProperties.Add(otherProperty);
            context.SaveChanges();
        }
        //------------------------------------------------------------------------------------------------------------------
        public bool UpdateOtherProperty(ALSARIA.Entity.OtherProperty otherProperty, HesabdariDBDataContext context)
        {

            // The row is loaded by ID and only Code and Name are copied onto it, so other fields
            // of the passed object are ignored. The row must exist, because a null result makes
            // the next assignment throw.
            ALSARIA.Entity.OtherProperty existing = FindById(otherProperty.ID, context);
            existing.Code = otherProperty.Code;
            existing.Name = otherProperty.Name;
            // SaveChanges writes the changed properties of the tracked row, and the method returns
            // true whenever it gets this far.
            context.SaveChanges();
            return true;
        }
        //------------------------------------------------------------------------------------------------------------------
        public bool RemoveOtherProperty(int id, HesabdariDBDataContext context)
        {

            // The ID must exist, or FirstOrDefault yields null and Remove receives null instead of
            // a row.
            context.OtherProperties.Remove(context.OtherProperties.FirstOrDefault(r => r.ID == id));
            context.SaveChanges();
            return true;
        }
        //------------------------------------------------------------------------------------------------------------------
        public List<ALSARIA.Entity.OtherProperty> GetOtherPropertiesByDom(HesabdariDBDataContext context)
        {

            // Only rows with Dom_ID 497 are returned, and no ordering is applied.
            return context.OtherProperties.Where(r => r.Dom_ID == 497).ToList();
        }
        //------------------------------------------------------------------------------------------------------------------
        public int NextId(HesabdariDBDataContext context)
        {

            // An empty table starts at 1, and otherwise the result is the largest ID plus one, so
            // IDs 3 and 7 give 8. Gaps left by deleted rows are not reused.
            if(context.OtherProperties.Count() == 0)
                return 1;
            else
                return context.OtherProperties.Max(r => r.ID) + 1;
        }
        //------------------------------------------------------------------------------------------------------------------
        public int NextCode(HesabdariDBDataContext context)
        {
            // Codes are numbered within Dom_ID 497 only, so rows with other Dom_ID values never
            // raise the result. Codes 1, 2 and 5 give 6.
            if(context.OtherProperties.Where(r => r.Dom_ID == 497).Count() == 0)
                return 1;
            else
                return context.OtherProperties.Where(r => r.Dom_ID == 497).Max(r => r.Code) + 1;
        }
        //------------------------------------------------------------------------------------------------------------------
        public bool ExistsById(int id, HesabdariDBDataContext context)
        {

            // This is true when at least one row with this ID exists, whatever its Dom_ID.
            return context.OtherProperties.Count(r => r.ID == id) > 0;
        }
        //------------------------------------------------------------------------------------------------------------------
        public bool ExistsByCode(int code, HesabdariDBDataContext context)
        {

            // A code is checked only against Dom_ID 497 rows, the same set NextCode numbers.
            return context.OtherProperties.Where(r => r.Dom_ID == 497).Count(r => r.Code == code) > 0;
        }
        //------------------------------------------------------------------------------------------------------------------
        public ALSARIA.Entity.OtherProperty FindById(int id, HesabdariDBDataContext context)
        {

            return context.OtherProperties.FirstOrDefault(r => r.ID == id);
        }
        //------------------------------------------------------------------------------------------------------------------
        public ALSARIA.Entity.OtherProperty FindByCode(int code, HesabdariDBDataContext context)
        {

            // This returns the first Dom_ID 497 row with this code, or null if there is none,
            // while FindById ignores Dom_ID.
            return context.OtherProperties.FirstOrDefault(r => r.Code == code && r.Dom_ID == 497);
        }
    }
}

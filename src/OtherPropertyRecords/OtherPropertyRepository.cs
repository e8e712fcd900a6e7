/*
 * Reads and writes OtherProperty rows through the given HesabdariDBDataContext, with lists, codes,
 * name checks and code lookups limited to rows whose Dom_ID is 500. Ids are counted across the
 * whole table, while codes are numbered only within domain 500. Each write calls SaveChanges at
 * once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace OtherPropertyRecords
{
    class OtherPropertyRepository
    {
        public void AddOtherProperty(OtherProperty property, HesabdariDBDataContext context)
        {
            context.OtherProperties.Add(property);
            context.SaveChanges();
        }
        public bool UpdateOtherProperty(OtherProperty property, HesabdariDBDataContext context)
        {
            // GetById does not use AsNoTracking, so the entity it returns is tracked and the
            // copied Code, Name and Value are written by SaveChanges. Other columns, including
            // Dom_ID, keep their stored values.
            ALSARIA.Entity.OtherProperty x = GetById(property.ID, context);
            x.Code = property.Code;
            x.Name = property.Name;
            x.Value = property.Value;
            context.SaveChanges();
            return true;
        }
        public bool DeleteOtherProperty(int id, HesabdariDBDataContext context)
        {
            context.OtherProperties.Remove(context.OtherProperties.FirstOrDefault(c => c.ID == id));
            context.SaveChanges();
            return true;
        }
        public List<OtherProperty> GetDomainProperties(HesabdariDBDataContext context)
        {
            return context.OtherProperties.Where(c => c.Dom_ID == 500).ToList();
        }
        public int GetNextId(HesabdariDBDataContext context)
        {
            // Max over an empty table would throw, so the count check returns 1 first. Rows of
            // every domain count, so ids 1, 4 and 9 give 10.
            if (context.OtherProperties.Count() == 0)
                return 1;
            else
                return context.OtherProperties.Max(c => c.ID) + 1;
        }
        public int GetNextCode(HesabdariDBDataContext context)
        {
            if (context.OtherProperties.Where(c => c.Dom_ID == 500).Count() == 0)
                return 1;
            return context.OtherProperties.Where(c => c.Dom_ID == 500).Max(c => c.Code) + 1;
        }
        public bool HasDuplicateName(string name, int excludeId, HesabdariDBDataContext context)
        {
            // Only the argument is trimmed, so a stored name with surrounding spaces does not
            // match. The excludeId row is skipped, so an edited row is not its own duplicate.
            return context.OtherProperties.Count(c => c.ID != excludeId && c.Dom_ID == 500 && c.Name == name.Trim()) > 0;
        }
        public bool ExistsById(int id, HesabdariDBDataContext context)
        {
            return context.OtherProperties.Count(c => c.ID == id) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext context)
        {
            return context.OtherProperties.Where(c => c.Dom_ID == 500).Count(c => c.Code == code) > 0;

        }
        public OtherProperty GetById(int id, HesabdariDBDataContext context)
        {
            return context.OtherProperties.FirstOrDefault(c => c.ID == id);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext context)
        {
            return context.OtherProperties.FirstOrDefault(c => c.Code == code && c.Dom_ID == 500);
        }
        public List<NameVaue> GetNameValuePairs(HesabdariDBDataContext context)
        {
            // This is an inner join from kalas.Pro_ID_Vahed to OtherProperties.ID across all
            // domains. Each matched kala gives its ID as text in Name and the row's Name in Value,
            // and unmatched kalas are left out.
            return context.kalas.Join(context.OtherProperties, k => k.Pro_ID_Vahed, v => v.ID, (k, v) => new NameVaue {Name=k.ID.ToString() ,Value=v.Name}).ToList();
        }

        public string GetNameById(int id, HesabdariDBDataContext context)
        {
            var x = context.OtherProperties.FirstOrDefault(c => c.ID == id);
            if (x != null)
            {
                return x.Name;
            }
            else return string.Empty;
        }

    }
}

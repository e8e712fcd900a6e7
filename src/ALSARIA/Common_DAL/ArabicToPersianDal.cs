/*
 * Lists table names from the EF Core model of the given context, either all of them or only those
 * with a string property, and runs raw SQL through that same context.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class ArabicToPersianDal
    {
        /// <summary>
        /// The tables of the data model that hold at least one text column.
        /// </summary>
        public List<string> GetTables(HesabdariDBDataContext db)
        {
            // Distinct keeps one name per table when several entity types map to it.
            return db.Model.GetEntityTypes()
                .Where(t => t.GetProperties().Any(p => p.ClrType == typeof(string)))
                .Select(t => t.GetTableName()).Distinct().ToList();
        }

        public List<string> GetAllTable(HesabdariDBDataContext db)
        {
            return db.Model.GetEntityTypes().Select(t => t.GetTableName()).Distinct().ToList();
        }

        public bool Execuit(string sql, HesabdariDBDataContext db)
        {
            // Blank SQL returns false without touching the database. Otherwise the result is true
            // whatever the row count, and a database error surfaces as an exception.
            if (string.IsNullOrWhiteSpace(sql)) return false;
            db.Database.ExecuteSqlRaw(sql);
            return true;
        }
    }
}

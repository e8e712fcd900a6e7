/*
 * Stores and reads OtherProperty rows through a caller-supplied HesabdariDBDataContext and saves
 * each write at once; reads are no-tracking, and code lookups, listings and next-code numbering
 * cover only rows whose Dom_ID is 755.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
namespace OtherPropertyData
{
    internal class OtherPropertyRepository
    {
        public void Add(ALSARIA.Entity.OtherProperty a, HesabdariDBDataContext b)
        {
            b.OtherProperties.Add(a);
            b.SaveChanges();
        }
        public bool Update(OtherProperty a, HesabdariDBDataContext b)
        {
            // Expects a row with this ID to exist; only Code and Title are copied onto the tracked
            // row before saving.
            ALSARIA.Entity.OtherProperty c = b.OtherProperties.FirstOrDefault(h => h.ID == a.ID);
            c.Code = a.Code;
            c.Title = a.Title;

            b.SaveChanges();
            return true;
        }

        public bool Delete(int a, HesabdariDBDataContext b)
        {
            b.OtherProperties.Remove(b.OtherProperties.FirstOrDefault(h => h.ID == a));
            b.SaveChanges();
            return true;
        }
        /// <summary>
        /// Uses the highest ID across all rows, whatever their Dom_ID, so IDs 3 and 7 give 8; an
        /// empty table gives 1.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext a) {
            if (!a.OtherProperties.AsNoTracking().Any()) {
                return 1;
            } else {
                return a.OtherProperties.AsNoTracking().Max(h => h.ID) + 1;
            }
        }
        public bool Exists(int a, HesabdariDBDataContext b) => b.OtherProperties.AsNoTracking().Any(c => c.ID == a);
        public ALSARIA.Entity.OtherProperty GetById(int a, HesabdariDBDataContext b) => b.OtherProperties.AsNoTracking().FirstOrDefault(h => h.ID == a);
        public ALSARIA.Entity.OtherProperty GetByCode(int a, HesabdariDBDataContext b) => b.OtherProperties.AsNoTracking().FirstOrDefault(h => h.Code == a && h.Dom_ID == 755);
        /// <summary>
        /// Rows with an ID of zero or below are left out.
        /// </summary>
        public List<OtherProperty> GetAll(HesabdariDBDataContext a) => a.OtherProperties.AsNoTracking().Where(h => h.Dom_ID == 755 && h.ID > 0).ToList();

        /// <summary>
        /// Works like GetNextId but over Code within Dom_ID 755, so codes 1 and 4 give 5.
        /// </summary>
        public int GetNextCode(HesabdariDBDataContext a)
        {
            if (!a.OtherProperties.AsNoTracking().Where(h => h.Dom_ID == 755).Any())
                return 1;
            return a.OtherProperties.AsNoTracking().Where(h => h.Dom_ID == 755).Max(h => h.Code) + 1;
        }
    }
}

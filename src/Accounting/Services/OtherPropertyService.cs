/*
 * Reads and writes OtherProperties rows through an Entity Framework context that the caller passes
 * in and keeps owning. Writes save at once, while reads use AsNoTracking, so the entities they
 * return are detached from the context.
 */
using ALSARIA.Entity;
using System.Linq;
using ALSARIA.Enums;
using ALSARIA.Controls_BLL;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Utility;

namespace Accounting.Services
{
    internal class OtherPropertyService
    {
        public bool Insert(OtherProperty model, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(model);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The row with model.ID must already exist. Its tracked copy is loaded and six fields are
        /// overwritten, so the ID itself never changes.
        /// </summary>
        public bool Update(OtherProperty model, HesabdariDBDataContext db)
        {
            var modile = db.OtherProperties.FirstOrDefault(x => x.ID == model.ID);

            modile.Name = model.Name;
            modile.Title = model.Title;
            modile.Value = model.Value;
            modile.CodeKarbar = model.CodeKarbar;
            modile.TarikhSabt = model.TarikhSabt;
            modile.SaatSabt = model.SaatSabt;

            db.SaveChanges();
            return true;
        }

        public OtherProperty GetById(int ID, HesabdariDBDataContext db)
        {
            // The returned entity is not tracked, so changes to it are saved only if it is passed
            // back through Update.
            var otherProperty = db.OtherProperties.AsNoTracking().FirstOrDefault(x => x.ID == ID);
            return otherProperty;
        }

        /// <summary>
        /// Returns 1 when the table is empty, otherwise the largest ID plus one; for example, IDs 3
        /// and 7 give 8.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.AsNoTracking().Any()) return 1;
            else return db.OtherProperties.AsNoTracking().Max(x => x.ID) + 1;
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.AsNoTracking().Any(x => x.ID == ID);
        }

        public bool IsValid(long ShomSanad, int ShomSanadJoz, HesabdariDBDataContext db)
        {
            return true;
        }
    }
}

/*
 * Reads and writes OtherProperty records through a data context the caller passes into each
 * method, so the repository holds no state of its own. Add, update and delete each call
 * SaveChanges at once, which also commits any other pending changes on that context. Update loads
 * the stored record by ID and copies fields onto it. Helper queries compute the next free ID and
 * the next Code among records whose Dom_ID is 444.
 */
using System.Linq;

namespace OtherPropertyData;

internal class OtherPropertyRepository
{
    public OtherPropertyRepository()
    {
        
    }

    public void AddOtherProperty(ALSARIA.Entity.OtherProperty property, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        db.OtherProperties.Add(property);
        db.SaveChanges();
    }

    /// <summary>
    /// The record is fetched from the same context, so assigning its fields and calling SaveChanges
    /// writes them back; ID itself is not copied.
    /// </summary>
    public bool UpdateOtherProperty(ALSARIA.Entity.OtherProperty property, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        var existing = FindOtherProperty(property.ID, db);
        existing.Code = property.Code;
        existing.CodeKarbar = property.CodeKarbar;
        existing.Description = property.Description;
        existing.Dom_ID = property.Dom_ID;
        existing.Name = property.Name;
        existing.Price = property.Price;
        existing.Priority = property.Priority;
        existing.Pro_ID = property.Pro_ID;
        existing.SaatSabt = property.SaatSabt;
        existing.Tarikh = property.Tarikh;
        existing.TarikhSabt = property.TarikhSabt;
        existing.Title = property.Title;
        existing.Value = property.Value;
        existing.Dom_ID_Status = property.Dom_ID_Status;
        existing.TarikhAz = property.TarikhAz;
        existing.TarikhEla = property.TarikhEla;
        db.SaveChanges();
        return true;
    }

    public bool DeleteOtherProperty(long id, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        var rec = db.OtherProperties.FirstOrDefault(i => i.ID == id);
        db.OtherProperties.Remove(rec);
        db.SaveChanges();
        return true;
    }

    /// <summary>
    /// Takes the highest ID plus one rather than the first gap: IDs 3 and 7 give 8, and an empty
    /// table gives 1.
    /// </summary>
    public int GetNextId(ALSARIA.Entity.HesabdariDBDataContext db)
    {
        if (db.OtherProperties.Count() == 0)
        {
            return 1;
        }
        else
        {
            return db.OtherProperties.Max(q => q.ID) + 1;
        }
    }

    /// <summary>
    /// Counts Code only within rows whose Dom_ID is 444: Codes 2 and 5 there give 6, and no such
    /// rows give 1.
    /// </summary>
    public int GetNextCode(ALSARIA.Entity.HesabdariDBDataContext db)
    {
        if (!db.OtherProperties.Any(q => q.Dom_ID == 444))
        {
            return 1;
        }
        else
        {
            return db.OtherProperties.Where(q => q.Dom_ID == 444).Max(q => q.Code) + 1;
        }
    }

    public bool HasOtherProperty(int id, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        return db.OtherProperties.Count(q => q.ID == id) > 0;
    }

    public ALSARIA.Entity.OtherProperty FindOtherProperty(int id, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        return db.OtherProperties.FirstOrDefault(i => i.ID == id);
    }

    public System.Collections.Generic.List<ALSARIA.Entity.OtherProperty> GetOtherPropertiesByDomId(int domId, ALSARIA.Entity.HesabdariDBDataContext db)
    {
        return db.OtherProperties.Where(q => q.Dom_ID == domId).ToList();
    }
}

/*
 * Reads and writes VallaZo rows, each linked to a task request through TR_ID, on the caller's
 * context. Each write calls SaveChanges at once. Update copies fields onto the tracked row.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Human.RequestManagement_BLL.Dal;

public partial class VallaZoDal
{
    public void Add(VallaZo entity, HesabdariDBDataContext db)
    {
        db.VallaZos.Add(entity);
        db.SaveChanges();
    }

    public bool Update(VallaZo entity, HesabdariDBDataContext db)
    {
        var b = GetByID(entity.ID, db);
        b.Mat_ID = entity.Mat_ID;
        b.TR_ID = entity.TR_ID;
        b.Tarikh = entity.Tarikh;
        b.Saat = entity.Saat;
        b.Dom_ID_Status = entity.Dom_ID_Status;
        b.Description = entity.Description;

        db.SaveChanges();
        return true;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        db.VallaZos.Remove(db.VallaZos.FirstOrDefault(e => e.ID == id));
        db.SaveChanges();
        return true;
    }

    public bool DeleteByTR_ID(int trId, HesabdariDBDataContext db)
    {
        // Removes all rows linked to one request in a single save; with no matching rows nothing
        // is removed.
        db.VallaZos.RemoveRange(db.VallaZos.Where(e => e.TR_ID == trId));
        db.SaveChanges();
        return true;
    }

    public int FindFreeID(HesabdariDBDataContext db)
    {
        // Returns 1 for an empty table, because Max over an empty non-nullable sequence throws;
        // otherwise the highest ID plus one.
        if (db.VallaZos.Count() == 0)
            return 1;
        return db.VallaZos.Max(e => e.ID) + 1;
    }

    public bool Exists(int id, HesabdariDBDataContext db)
    {
        return db.VallaZos.Where(e => e.ID == id).Count() > 0;
    }

    public VallaZo GetByID(int id, HesabdariDBDataContext db)
    {
        return db.VallaZos.FirstOrDefault(e => e.ID == id);
    }
}

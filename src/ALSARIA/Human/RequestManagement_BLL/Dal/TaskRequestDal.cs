/*
 * Reads and writes TaskRequest rows through a HesabdariDBDataContext that the caller supplies.
 * Add, Update and Delete each call SaveChanges at once, so each call commits its own change. New
 * IDs and codes are worked out as the current maximum plus one.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Human.RequestManagement_BLL.Dal;

public partial class TaskRequestDal
{
    public void Add(TaskRequest entity, HesabdariDBDataContext db)
    {
        db.TaskRequests.Add(entity);
        db.SaveChanges();
    }

    public bool Update(TaskRequest entity, HesabdariDBDataContext db)
    {
        // Loads the tracked row and copies each listed field onto it, so SaveChanges writes them
        // back; fields not copied keep their stored values.
        var b = GetByID(entity.ID, db);
        b.Mat_ID = entity.Mat_ID;
        b.FC_ID = entity.FC_ID;
        b.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
        b.Taf_ID_Requester = entity.Taf_ID_Requester;
        b.Code = entity.Code;
        b.Tarikh = entity.Tarikh;
        b.Saat = entity.Saat;
        b.Dom_ID_Type = entity.Dom_ID_Type;
        b.Dom_ID_Status = entity.Dom_ID_Status;
        b.Title = entity.Title;
        b.Description = entity.Description;

        db.SaveChanges();
        return true;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        db.TaskRequests.Remove(db.TaskRequests.FirstOrDefault(e => e.ID == id));
        db.SaveChanges();
        return true;
    }

    public int FindFreeID(HesabdariDBDataContext db)
    {
        // With an empty table the result is 1; otherwise, with IDs 3 and 7, it is 8.
        if (db.TaskRequests.Count() == 0)
            return 1;
        return db.TaskRequests.Max(e => e.ID) + 1;
    }

    public int FindFreeCode(HesabdariDBDataContext db)
    {
        // Codes are numbered only among rows whose Dom_ID_Type is 1996, so rows of other types
        // never move this sequence; codes 4 and 9 of that type give 10.
        if (!db.TaskRequests.Where(e => e.Dom_ID_Type == 1996).Any())
            return 1;

        return db.TaskRequests.Where(e => e.Dom_ID_Type == 1996).Max(e => e.Code) + 1;
    }

    public bool Exists(int id, HesabdariDBDataContext db)
    {
        return db.TaskRequests.Where(e => e.ID == id).Count() > 0;
    }

    public TaskRequest GetByID(int id, HesabdariDBDataContext db)
    {
        return db.TaskRequests.FirstOrDefault(e => e.ID == id);
    }

    public TaskRequest GetByMat_ID(long matId, HesabdariDBDataContext db)
    {
        return db.TaskRequests.FirstOrDefault(e => e.Mat_ID == matId);
    }

    public int GetCountResponse(int id, HesabdariDBDataContext db)
    {
        // Counts the VallaZo rows whose TR_ID points at this request.
        return db.VallaZos.Where(e => e.TR_ID == id).Count();
    }
}

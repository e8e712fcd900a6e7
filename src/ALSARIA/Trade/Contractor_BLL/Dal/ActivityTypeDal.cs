/*
 * Reads and writes activity-type rows in the OtherProperties set of a HesabdariDBDataContext that
 * the caller supplies, picking them out by Dom_ID 859. Each write calls SaveChanges at once, so
 * every call is its own save on the caller's context. FindFreeCode and ExistsCode check codes only
 * within those rows, while FindFreeID, Exists and GetByID look across the whole set.
 */
using ALSARIA.Company_BLL.Models;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal;

public class ActivityTypeDal
{
    public void Add(OtherProperty entity, HesabdariDBDataContext db)
    {
        db.OtherProperties.Add(entity);
        db.SaveChanges();
    }

    public bool Update(OtherProperty entity, HesabdariDBDataContext db)
    {
        // Loads the tracked row and copies only Code and Title onto it. If no row has that ID, c
        // is null and the assignment throws.
        var c = GetByID(entity.ID, db);

        c.Code = entity.Code;

        c.Title = entity.Title;

        db.SaveChanges();

        return true;
    }

    public bool Delete(int id, HesabdariDBDataContext db)
    {
        db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(x => x.ID == id));
        db.SaveChanges();
        return true;
    }

    /// <summary>
    /// نوع فعالیت ها
    /// </summary>
    public List<ActivityTypeView> GetAllView(HesabdariDBDataContext db)
    {

        return db.OtherProperties.Where(x => x.Dom_ID == 859).Select(x => new ActivityTypeView
        {
            ID = x.ID, Code = x.Code, Title = x.Title
        }).ToList();
    }

    /// <summary>
    /// جلوگیری از تکراری شدن کد نوع فعالیت
    /// </summary>
    public int FindFreeCode(HesabdariDBDataContext db)
    {
        // An empty match set returns 1 early, since Max over no rows throws. Otherwise codes 1, 2
        // and 5 give 6, and gaps are never reused.
        if (db.OtherProperties.Count(x => x.Dom_ID == 859) == 0) return 1;
        return db.OtherProperties.Where(x => x.Dom_ID == 859).Max(x => x.Code) + 1;
    }

    public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
    {
        // Skips the row with the given ID, so an edited row doesn't clash with its own code.
        return db.OtherProperties.Count(x => x.ID != id && x.Code == code && x.Dom_ID == 859) > 0;
    }

    /// <summary>
    ///  پیدا کردن شماره آزاد ردیف نوع فعالیت
    /// </summary>
    public int FindFreeID(HesabdariDBDataContext db)
    {
        if (db.OtherProperties.Count() == 0) return 1;
        return db.OtherProperties.Max(x => x.ID) + 1;
    }
    public bool Exists(int id, HesabdariDBDataContext db)
    {
        return db.OtherProperties.Count(x => x.ID == id) > 0;
    }

    public OtherProperty GetByID(int id, HesabdariDBDataContext db)
    {
        OtherProperty c = db.OtherProperties.FirstOrDefault(x => x.ID == id);
        return c;
    }

    public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
    {
        OtherProperty c = db.OtherProperties.FirstOrDefault(x => x.Dom_ID == 859 && x.Code == code);
        return c;
    }
}

/*
 * Reads and writes Station rows through a HesabdariDBDataContext that the caller supplies and
 * owns, and every write method saves at once. Update and UpdateSystemTitle load the tracked row
 * with GetByID and change it in place, so the save goes through that same context. FindFreeID,
 * FindFreeCode and ExistsCode let a caller choose and check values before Add.
 */
namespace ALSARIA.Trade.Club_BLL.Dal;

using Entity;
using Enums;
using System.Linq;
using System.Collections.Generic;
using Models;
using System;

public class StationDal
{
    public void Add(Station entity, HesabdariDBDataContext db)
    {
        db.Stations.Add(entity);
        db.SaveChanges();
    }

    /// <summary>
    /// Copies every editable field except SystemTitle, which only UpdateSystemTitle changes; the
    /// station must already exist, because a null from GetByID is dereferenced.
    /// </summary>
    public bool Update(Station entity, HesabdariDBDataContext db)
    {
        var oldEntity = GetByID(entity.ID, db);
        oldEntity.Code = entity.Code;
        oldEntity.Title = entity.Title;
        oldEntity.Dom_ID_Type = entity.Dom_ID_Type;
        oldEntity.Dom_ID_Status = entity.Dom_ID_Status;
        oldEntity.Taf_ID = entity.Taf_ID;
        oldEntity.IP = entity.IP;
        oldEntity.Price1 = entity.Price1;
        oldEntity.Price2 = entity.Price2;
        oldEntity.Price3 = entity.Price3;
        oldEntity.Price4 = entity.Price4;
        oldEntity.PriceOnline = entity.PriceOnline;
        oldEntity.BD_ID = entity.BD_ID;
        db.SaveChanges();
        return true;
    }

    public bool Delete(long id, HesabdariDBDataContext db)
    {
        // Returns false when no station has the id; otherwise true whenever SaveChanges does not throw.
        var entity = db.Stations.FirstOrDefault(c => c.ID == id);
        if (entity == null)
        {
            return false;
        }
        db.Stations.Remove(entity);
        db.SaveChanges();
        return true;
    }

    public List<Station> GetAll(HesabdariDBDataContext db)
    {
        // Keeps only stations whose status id is 455.
        return db.Stations.Where(c => c.Dom_ID_Status == 455).ToList();
    }

    public List<PlayStationView> GetAllView(HesabdariDBDataContext db)
    {
        // This is an inner join on the status domain, so a station whose Dom_ID_Status has no
        // Domains row is left out; null prices become 0.
        var query = db.Stations.Join(db.Domains,
                                      a => a.Dom_ID_Status,
                                      b => b.ID,
                                      (a, b) => new PlayStationView { ID = a.ID, Code = a.Code, Title = a.Title, Dom_Title_Status = b.Title, Price1 = a.Price1 ?? 0, Price2 = a.Price2 ?? 0, Price3 = a.Price3 ?? 0, Price4 = a.Price4 ?? 0, PriceOnline = a.PriceOnline ?? 0 });
        return query.ToList();
    }

    public int FindFreeID(HesabdariDBDataContext db)
    {
        // The emptiness check keeps Max from running on an empty set; otherwise the highest ID
        // plus one is returned, so IDs 1, 2, 7 give 8 and gaps are never reused.
        if (!db.Stations.Any())
        {
            return 1;
        }
        else
        {
            return db.Stations.Max(c => c.ID) + 1;
        }
    }

    public bool Exists(long id, HesabdariDBDataContext db)
    {
        var query = db.Stations.Where(c => c.ID == id);
        return query.Count() > 0;
    }

    public Station GetByID(int id, HesabdariDBDataContext db)
    {
        var query = db.Stations.Where(c => c.ID == id).FirstOrDefault();
        return query;
    }

    public Station GetByTaf_ID(long tafId, HesabdariDBDataContext db)
    {
        var query = db.Stations.Where(c => c.Taf_ID == tafId).FirstOrDefault();
        return query;
    }

    public int FindFreeCode(HesabdariDBDataContext db)
    {
        if (!db.Stations.Any())
        {
            return 1;
        }
        else
        {
            return db.Stations.Max(c => c.Code) + 1;
        }
    }

    public bool ExistsCode(int code, int id, HesabdariDBDataContext db)
    {
        // Skips the row with the given id, so re-saving station 5 with its own code 12 reports no
        // duplicate.
        var query = db.Stations.Where(c => c.ID != id && c.Code == code);
        return query.Count() > 0;
    }

    public Station GetByCode(int code, HesabdariDBDataContext db)
    {
        var query = db.Stations.Where(c => c.Code == code).FirstOrDefault();
        return query;
    }

    public int GetNextCodeByType(PlayStationTypes type, HesabdariDBDataContext db)
    {
        if (!db.Stations.Where(c => c.Dom_ID_Type == (int)type).Any())
        {
            return 1;
        }
        else
        {
            // Reads the highest code among the stations of this type, so codes 1, 2, 7 give 8.
            return db.Stations.Where(c => c.Dom_ID_Type == (int)type).Max(c => c.Code) + 1;
        }
    }

    public bool UpdateSystemTitle(int id, string newTitle, HesabdariDBDataContext db)
    {
        // Like Update, this needs an existing station, since a missing id leaves oldEntity null.
        var oldEntity = GetByID(id, db);
        oldEntity.SystemTitle = newTitle;
        db.SaveChanges();
        return true;
    }
}

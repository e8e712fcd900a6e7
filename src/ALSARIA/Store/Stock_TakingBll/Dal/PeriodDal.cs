/*
 * Manages stock-taking periods stored as OtherProperty rows of category 786 through a
 * HesabdariDBDataContext passed in by the caller, who owns its lifetime. Add, Update and Delete
 * each save at once. FindFreeID and FindFreeCode compute new keys as the current maximum plus one.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Store.Stock_TakingBll.Models;

namespace ALSARIA.Store.Stock_TakingBll.Dal
{
    public class PeriodDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Loads the tracked row by ID and copies only Code, Title and Description onto it, so
        /// Dom_ID keeps its stored value when SaveChanges runs.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var my = GetByID(entity.ID, db);
            if (my == null)
                return false;
            my.Code = entity.Code;
            my.Title = entity.Title;
            my.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            var row = db.OtherProperties.FirstOrDefault(p => p.ID == code);
            if (row == null)
                return false;
            db.OtherProperties.Remove(row);
            db.SaveChanges();
            return true;
        }

        public List<StockTakingPeriodView> GetAllView(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == 786).Select(p => new StockTakingPeriodView
            {
                ID = p.ID,
                Code = p.Code,
                Title = p.Title,
                Description = p.Description
            }).ToList();
        }

        /// <summary>
        /// Scans all OtherProperty rows, not just category 786. A highest ID of 41 gives 42, and an
        /// empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any())
                return 1;
            return db.OtherProperties.Max(p => p.ID) + 1;
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(p => p.ID == code);
        }

        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.ID == ID);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(p => p.Code == code && p.Dom_ID == 786);
        }

        public List<OtherProperty> GetAllList(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(p => p.Dom_ID == 786).ToList();
        }

        /// <summary>
        /// Takes the highest Code within category 786 plus one, so codes 1, 2 and 5 give 6 and gaps
        /// are not reused. An empty category gives 1.
        /// </summary>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Where(p => p.Dom_ID == 786).Any())
                return 1;
            return db.OtherProperties.Where(p => p.Dom_ID == 786).Max(p => p.Code) + 1;
        }
    }
}

/*
 * Reads and writes OtherProperties rows through a caller-supplied HesabdariDBDataContext, and each
 * write is saved at once with SaveChanges. Medal records are the rows whose Dom_ID is 1027. Code
 * lookups, code existence checks and the next free code are limited to those rows, while the
 * ID-based methods cover every row. FindFreeID and FindFreeCode return one more than the current
 * maximum, or 1 when no rows match.
 */
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class MedalDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// Copies the listed fields onto the tracked row fetched by GetByID, so the passed entity
        /// need not be attached. A row with that ID must already exist.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            OtherProperty db_entity = GetByID(entity.ID, db);
            db_entity.Dom_ID = entity.Dom_ID;
            db_entity.Dom_ID_Detail = entity.Dom_ID_Detail;
            db_entity.Dom_ID_Status = entity.Dom_ID_Status;
            db_entity.Code = entity.Code;
            db_entity.Title = entity.Title;
            db_entity.Description = entity.Description;
            db_entity.flag = entity.flag;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// The argument is matched against ID, not Code, and a row with that ID must exist.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(q => q.ID == code));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // With IDs 3 and 7 present, the result is 8, so gaps in the ID sequence are never
            // reused.
            return db.OtherProperties.Count() == 0 ? 1 : (db.OtherProperties.Max(c => c.ID) + 1);
        }


        public int FindFreeCode(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(q => (int)q.Dom_ID == 1027).Count() == 0 ? 1 : (db.OtherProperties.Where(q => (int)q.Dom_ID == 1027).Max(c => c.Code) + 1);
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(q => q.ID == ID).Count() > 0 ? true : false;
        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(q => (int)q.Dom_ID == 1027).Where(q => q.Code == code).Count() > 0 ? true : false;
        }


        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(q => q.ID == ID);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(q => q.Code == code && q.Dom_ID == 1027);
        }

        public List<Trade.CustomerClub_BLL.Models.MedalView> GetAllView(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(q => q.Dom_ID == 1027).OrderBy(q => q.Code)
                .Select(q => new Trade.CustomerClub_BLL.Models.MedalView
                {
                    ID = q.ID,
                    Code = q.Code,
                    Dom_Detail_Title = db.Domains.Where(d => d.ID == q.Dom_ID_Detail).Select(d => d.Title).FirstOrDefault(),
                    Dom_Status_Title = db.Domains.Where(d => d.ID == q.Dom_ID_Status).Select(d => d.Title).FirstOrDefault(),
                    Title = q.Title,
                    IsTag = q.flag ?? false,
                    Description = q.Description
                }).ToList();
        }
    }
}

/*
 * Provides add, update, delete and lookup operations on OtherProperties rows in a caller-supplied
 * data context, with listing and code numbering limited to rows whose Dom_ID is 879. Each write
 * saves at once. FindFreeID and FindFreeCode compute the next numbers that callers can put on a
 * new entity before Add.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;

namespace ALSARIA.Common_DAL
{

    public class CountryDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // entity.ID must match a stored row; that row's fields are overwritten one by one and
            // saved, and true is returned whenever this point is passed.
            OtherProperty oldentity = GetByID(entity.ID,db);
             oldentity.Pro_ID = entity.Pro_ID;
             oldentity.Code = entity.Code;
             oldentity.Title = entity.Title;
             oldentity.Dom_ID_Detail = entity.Dom_ID_Detail;
            oldentity.Dom_ID = entity.Dom_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(_ => _.ID == code));
            db.SaveChanges();
            return true;
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_=>_.Dom_ID==879).ToList();

        }

        /// <summary>
        /// Counts rows of every Dom_ID: with IDs 3, 5 and 9 it returns 10, and an empty table gives
        /// 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Count() == 0)
                return 1;
            else
                return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(_ => _.Dom_ID == 879).Count() == 0)
                return 1;
            else
                return db.OtherProperties.Where(_ => _.Dom_ID == 879).Max(_ => _.Code) + 1;
        }


        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(_ => _.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == 879).Count(_=>_.Code== code)>0;
        }

        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {

            return db.OtherProperties.FirstOrDefault(_ => _.ID == code);
        }
    }
}

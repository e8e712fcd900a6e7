/*
 * Reads and writes ApiKey rows through the Entity Framework Core ApiKeys set, and each write calls
 * SaveChanges at once. Reads use AsNoTracking, so the context does not track the entities they
 * return, and changes made to those entities are not saved on their own.
 */
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ApiKeyData
{
    class ApiKeyRepository
    {
        public void Insert(ApiKey o, HesabdariDBDataContext db)
        {
            db.ApiKeys.Add(o);
            db.SaveChanges();
        }


        public bool Update(ApiKey o, HesabdariDBDataContext db)
        {
            // The tracked row is reloaded by ID and each editable field is copied onto it, so a
            // detached object from the read methods can be passed in; ID itself is never changed.
            var oEf = db.ApiKeys.FirstOrDefault(s => s.ID == o.ID);
            oEf.Key = o.Key;
            oEf.Mat_ID = o.Mat_ID;
            oEf.Kar_ID = o.Kar_ID;
            oEf.Dom_ID_Status = o.Dom_ID_Status;
            oEf.ExpireDate = o.ExpireDate;
            oEf.MaxRequestPerDay = o.MaxRequestPerDay;
            oEf.MaxRequestPerMinute = o.MaxRequestPerMinute;
            oEf.MaxRequest = o.MaxRequest;
            oEf.AllowedIPs = o.AllowedIPs;
            oEf.AllowedKala_IDs = o.AllowedKala_IDs;
            oEf.Description = o.Description;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.ApiKeys.Remove(db.ApiKeys.FirstOrDefault(s => s.ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Returns 1 for an empty table, otherwise the highest ID plus one: IDs 3 and 7 give 8.
        /// </summary>
        public int GetNextId(HesabdariDBDataContext db)
        {
            if (db.ApiKeys.AsNoTracking().Count() == 0)
                return 1;
            var code = db.ApiKeys.AsNoTracking().Max(p => p.ID) + 1;
            return code;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.ApiKeys.AsNoTracking().Count(x => x.ID == id) > 0;
        }

        public ApiKey GetById(int id, HesabdariDBDataContext db)
        {
            return db.ApiKeys.AsNoTracking().FirstOrDefault(x => x.ID == id);
        }
        public ApiKey GetByKey(string key, HesabdariDBDataContext db)
        {
            // Matches Key exactly and returns the first hit, or null when none exists.
            var item = db.ApiKeys.AsNoTracking().Where(x => x.Key == key).FirstOrDefault();
            return item;
        }

        public List<ApiKey> GetAll(HesabdariDBDataContext db)
        {
            var result = db.ApiKeys.AsNoTracking().ToList();
            return result;
        }
    }
}

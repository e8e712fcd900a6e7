/*
 * Reads and replaces the SystemTitle text of the OtherProperty row with a given ID, using the
 * caller's context. UpdateJson saves at once, and when no row has that ID it writes nothing and
 * returns false.
 */
using System;
using System.Linq;

using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Dal;

using ALSARIA.Utility;

namespace ALSARIA.Trade.Carwash_BLL.Dal
{
    public class StationDal
    {

        #region Update
        public bool UpdateJson(int id, String json, HesabdariDBDataContext db)
        {
            OtherProperty entity = db.OtherProperties.FirstOrDefault(q => q.ID == id);
            if (entity == null)
                return false;
            // The whole stored text is replaced, not merged.
            entity.SystemTitle=json;
            db.SaveChanges();
            return true;
        }
        #endregion Update

        public string GetSystemTitle(int id, HesabdariDBDataContext db)
        {
            OtherProperty entity = db.OtherProperties.FirstOrDefault(q => q.ID == id);
            return entity.SystemTitle;
        }
    }
}

/*
 * Reads property rows with domain code 1684 from the caller's context, either as a distinct list
 * of values or joined to their accounts for display. Both queries run at once through ToArray or
 * ToList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.TafsiliPack_BLL.Dal;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class FavoriteDal : TafsiliPropertyDal
    {
        /// <summary>
        /// Null values are filtered out before Distinct, so each recorded text appears once even
        /// when many accounts share it.
        /// </summary>
        public string[] GetFavoriteList(HesabdariDBDataContext db)
        {
            string[] res = db.TafsiliProperties
                          .Where(w => w.Value != null && w.Dom_ID == 1684)
                          .Select(s => s.Value)
                          .Distinct()
                          .ToArray();
            return res;
        }

        /// <summary>
        /// A tafId of 0 turns off the account filter. The inner join drops rows whose Taf_ID
        /// matches no account.
        /// </summary>
        public List<FavoriteView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            var q = db.TafsiliProperties
                      .Join(db.Tafsilis,
                            a => a.Taf_ID,
                            taf => taf.ID,
                            (a, taf) => new { a, taf })
                      .Where(w => w.a.Dom_ID == 1684
                                  && (tafId == 0 || w.a.Taf_ID == tafId))
                      .Select(s => new FavoriteView
                      {
                          ID = s.a.ID,
                          Taf_Title = s.taf.Title,
                          Value = s.a.Value,
                      });
            return q.ToList();
        }
    }
}

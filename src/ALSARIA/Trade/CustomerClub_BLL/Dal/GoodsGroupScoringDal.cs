/*
 * Builds the scoring-rule list by joining the property table to itself, so each rule row gets its
 * group name from the row its Pro_ID points to.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class GoodsGroupScoringDal
    {
        public List<GoodsGroupScoringView> GetAllView(HesabdariDBDataContext db)
        {
            // Pro_ID is nullable, so the other key is cast to int?, and rules with a null or
            // unmatched Pro_ID are dropped. Missing price, percent and Tarikh become 0, and
            // percent is truncated to an int.
            var q = db.OtherProperties
                      .Join(db.OtherProperties,
                            a => a.Pro_ID,
                            proGroup => (int?)proGroup.ID,
                            (a, proGroup) => new { a, proGroup })
                      .Where(w => w.a.Dom_ID == 1680)
                      .Select(s => new GoodsGroupScoringView
                      {
                          ID = s.a.ID,
                          Pro_Title_Group = s.proGroup.Name,
                          Price = s.a.Price ?? 0,
                          Percent = (int) (s.a.Percent ?? 0),
                          Score = s.a.Tarikh ?? 0,
                      });
            return q.ToList();
        }
    }
}

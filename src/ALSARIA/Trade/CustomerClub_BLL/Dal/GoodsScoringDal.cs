/*
 * Builds the list of point-earning products by joining KalaProperties rows to kalas on Kal_ID,
 * keeping only property rows whose Dom_ID is 1683, and projecting each pair into a
 * GoodsScoringView that takes its title from the kala and its price, percent and score from the
 * property row.
 */
using ALSARIA.Trade.CustomerClub_BLL.Models;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class GoodsScoringDal
    {

        #region Methods :

        public List<GoodsScoringView> GetAllView(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // This is an inner join, so a property row with no matching kala is dropped. Null
            // Price, Percent or Tarikh values become 0, and the int cast drops any fractional
            // percent.
            return (from K in db.KalaProperties
                    join V in db.kalas
                    on K.Kal_ID equals V.ID
                    select
                        new
                        {
                            K,
                            V
                        }).Where(q => q.K.Dom_ID == 1683)
                        .Select(s => new GoodsScoringView
                        {
                            ID = s.K.ID,
                            Kal_Title = s.V.Name,
                            Price = s.K.Price ?? 0,
                            Percent = (int)(s.K.Percent ?? 0),
                            Score = s.K.Tarikh ?? 0
                        }).ToList();
        }

        #endregion
    }
}

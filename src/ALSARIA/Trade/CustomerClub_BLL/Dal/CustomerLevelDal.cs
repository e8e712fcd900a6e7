/*
 * Loads every OtherProperties row whose Dom_ID is 1679, pairs it with its status Domains row, and
 * returns CustomerLevelView rows; the caller supplies and owns the context.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System.Linq;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class CustomerLevelDal
    {
        /// <summary>
        /// The score range is read from the TarikhAz and TarikhEla columns, and any null price or
        /// score becomes 0.
        /// </summary>
        public List<CustomerLevelView> GetAllView(HesabdariDBDataContext db)
        {
            // Inner join, so rows with a null Dom_ID_Status or no matching Domains ID are left
            // out; the int? cast lets the nullable key compare.
            var result = db.OtherProperties
                            .Join(db.Domains, 
                                p => p.Dom_ID_Status, 
                                d => (int?)d.ID, 
                                (p, d) => new { p, domStatus = d })
                            .Where(pd => pd.p.Dom_ID == 1679)
                            .Select(pd => new CustomerLevelView
                                {
                                    ID = pd.p.ID,
                                    Title = pd.p.Title,
                                    Description = pd.p.Description,
                                    Code = pd.p.Code,
                                    Dom_Status_Title = pd.domStatus.Title,
                                    PriceAz = pd.p.PriceAz ?? 0,
                                    PriceEla = pd.p.PriceEla ?? 0,
                                    ScoreAz = pd.p.TarikhAz ?? 0,
                                    ScoreEla = pd.p.TarikhEla ?? 0
                                })
                            .ToList();
            // ToList has already run the query, so the list stays usable after the caller disposes
            // db.
            return result;
        }
    }
}

/*
 * Reads every OtherProperties row whose Dom_ID is 1681 and inner-joins it to its Tafsili by
 * Taf_ID. It projects each pair into a ServiceScoringView and returns them as a list. Rows with no
 * matching Tafsili are left out.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class ServiceScoringDal
    {
        public List<ServiceScoringView> GetAllView(HesabdariDBDataContext db)
        {
            return (from a in db.OtherProperties
                    join taf in db.Tafsilis on a.Taf_ID equals taf.ID
                    where a.Dom_ID == 1681
                    select new ServiceScoringView
                    {
                        // Null Price, Percent and Tarikh become zero, Percent is cast to int, and
                        // Score is read from the Tarikh column.
                        ID = a.ID,
                        Taf_Title = taf.Title,
                        Price = a.Price ?? 0,
                        Percent = (int)(a.Percent ?? 0),
                        Score = a.Tarikh ?? 0
                    }

                    ).ToList();
        }
    }
}

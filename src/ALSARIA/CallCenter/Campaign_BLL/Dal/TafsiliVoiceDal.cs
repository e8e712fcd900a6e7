/*
 * Lists tafsili property rows with Dom_ID 1800 as TafsiliVoiceView items, each carrying its
 * tafsili's title.
 */
using ALSARIA.Entity;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.TafsiliPack_BLL.Dal;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Utility;

namespace ALSARIA.CallCenter.Campaign_BLL.Dal
{
    public class TafsiliVoiceDal : TafsiliPropertyDal
    {
        /// <summary>
        /// A tafId of 0 returns rows for every tafsili; any other value keeps only that tafsili's
        /// rows.
        /// </summary>
        public List<TafsiliVoiceView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            // The inner join drops properties whose Taf_ID matches no tafsili.
            var list = (from a in db.TafsiliProperties
                        join taf in db.Tafsilis on a.Taf_ID equals taf.ID
                        where a.Dom_ID == 1800
                        && (
                                tafId == 0 || a.Taf_ID == tafId
                            )
                        select new TafsiliVoiceView()
                        {
                            ID = a.ID,
                            Taf_Title = taf.Title,
                            Value = a.Value,
                            TarikhSabt = a.TarikhSabt
                        }
                        ).ToList();
            return list;
        }
    }
}

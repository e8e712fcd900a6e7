/*
 * Lists not-accepted entry transfers from VwTrustedGoodsEntryTransferNotAccepts, filtered by
 * document type and an inclusive Tarikh range. DetailMozis and Rz_All must contain the given text,
 * and an empty text matches every non-null value. Results come newest first, ordered by Tarikh and
 * then BD_ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL.Dal
{
    public class TrustedGoodsReportDal
    {
        public List<VwTrustedGoodsEntryTransferNotAccept> GetAllEntryTransferNotAccept(NoeBargeh Noe, int sDate, int eDate, string detailMoazi, string rz,
            List<int> GoodIDs, HesabdariDBDataContext db)
        {
            // LIKE treats an underscore as a single-character wildcard, so "a b" also matches
            // "a-b".
            detailMoazi = detailMoazi.Replace(" ", "_");

            IQueryable<VwTrustedGoodsEntryTransferNotAccept> q = from s in db.VwTrustedGoodsEntryTransferNotAccepts
                    where (s.Tarikh >= sDate && s.Tarikh <= eDate && s.Dom_ID_Noe == (int)Noe)
                    && EF.Functions.Like(Convert.ToString(s.DetailMozis),
                                        "%" + detailMoazi + "%")
                    && EF.Functions.Like(Convert.ToString(s.Rz_All),
                                        "%" + rz + "%")
                    orderby s.Tarikh descending, s.BD_ID descending
                    select s;

            // An empty GoodIDs list adds no goods filter.
            if (GoodIDs.Count > 0)
                q = q.Where(x => GoodIDs.Contains(x.Kala_ID));

            return q.ToList();
        }
    }
}

// The badge list of one customer (frmPopularityBadgeView through PopularityBadgeBll.GetAllView), written from its
// callers: each badge with its property (section) and detail domain titles and the customer's name.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public partial class PopularityBadgeDal
    {
        /// <summary>
        /// A tafId of 0 returns the badges of every customer. Any other value keeps only that
        /// customer's badges. Rows are ordered by the badge's Code.
        /// </summary>
        public List<PopularityBadgeView> GetAllView(long tafId, HesabdariDBDataContext db)
        {
            // The join to Tafsilis is an inner join, so a badge whose Taf_ID has no Tafsili row is
            // dropped. The property and domain joins are left joins, so their titles come back
            // null when the row is missing. ToList runs the query before the second Select, so the
            // Saat conversion runs in memory on the loaded rows.
            return (from a in db.PopularityBadges
                    join t in db.Tafsilis on a.Taf_ID equals t.ID
                    join p in db.OtherProperties on a.Pro_ID_Badge equals p.ID into ps
                    from p in ps.DefaultIfEmpty()
                    join d in db.Domains on p.Dom_ID_Detail equals (int?)d.ID into ds
                    from d in ds.DefaultIfEmpty()
                    where tafId == 0 || a.Taf_ID == tafId
                    orderby a.Code
                    select new { a, t.Title, ProTitle = p.Title, DomTitle = d.Title }).ToList()
                .Select(q => new PopularityBadgeView
                {
                    ID = q.a.ID, Mat_ID = q.a.Mat_ID, Code = q.a.Code, Tarikh = q.a.Tarikh, Saat = q.a.Saat.ConvertIntTimeTotring(),
                    FullName = q.Title, Pro_Title_Badge = q.ProTitle, Dom_Title_Badge = q.DomTitle, Description = q.a.Description
                }).ToList();
        }
    }
}

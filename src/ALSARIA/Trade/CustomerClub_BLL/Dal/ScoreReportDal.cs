/*
 * Runs one query that joins popularity votes to their Tafsili rows, keeps row type 1687, groups by
 * Tafsili ID, code and title, and sums vote values into up and down totals.
 */
using ALSARIA.Entity;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using System.Linq;
using System.Collections.Generic;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class ScoreReportDal
    {
        public List<ScoreReportView> GetAllView(HesabdariDBDataContext db)
        {
            var dbo_AggregatedStatistics =
                from PpVote in db.PopularityVotes
                join Tafsili in db.Tafsilis on PpVote.Taf_ID equals Tafsili.ID
                where PpVote.Dom_ID_RowType == 1687
                group PpVote by new
                {
                    Tafsili.ID,
                    Tafsili.Code,
                    Tafsili.Title
                } into g
                select new ScoreReportView()
                {
                    Taf_ID = g.Key.ID,
                    Taf_Code = g.Key.Code,
                    Taf_Title = g.Key.Title,
                    // Conditional sums: EF Core 3.1 translates no filtered aggregate over a group.
                    UpVote = g.Sum(o => o.Dom_ID_VoteType == 1034 ? o.Value : 0),
                    DownVote = g.Sum(o => o.Dom_ID_VoteType == 1035 ? o.Value : 0),
                };
            // The query runs here, so the passed context must still be open.
            return dbo_AggregatedStatistics.ToList();
        }
    }
}

// Reads the carwash workers: OtherProperty rows of NoeRadifProperties.CarwashWorker joined to
// their tafsili account; written from WorkerBll's callers (044 carwash forms).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Carwash_BLL.Dal
{
    public class WorkerDal
    {
        public List<WorkerView> GetAllView(HesabdariDBDataContext db)
        {
            int dom = (int)NoeRadifProperties.CarwashWorker;
            // The inner join leaves out any worker row whose Taf_ID is null or matches no Tafsili
            // row, and rows come back ordered by Code. FullDisplay is filled in memory after the
            // first ToList, so Taf_Code 1203 gives "1203 - " followed by the account title.
            return (from a in db.OtherProperties
                    join t in db.Tafsilis on a.Taf_ID equals (long?)t.ID
                    where a.Dom_ID == dom
                    orderby a.Code
                    select new WorkerView
                    {
                        ID = a.ID,
                        Code = a.Code,
                        Taf_ID = t.ID,
                        Taf_Code = t.Code,
                        WorkerName = t.Title
                    }).ToList()
                    .Select(q => { q.FullDisplay = q.Taf_Code + " - " + q.WorkerName; return q; }).ToList();
        }

        /// <summary>
        /// idExpect excludes the row being edited, so a worker saved again with its own account is
        /// not reported as a duplicate.
        /// </summary>
        public bool ExistsTaf_ID(int idExpect, long tafId, HesabdariDBDataContext db)
        {
            int dom = (int)NoeRadifProperties.CarwashWorker;
            return db.OtherProperties.Any(q => q.Dom_ID == dom && q.Taf_ID == tafId && q.ID != idExpect);
        }
    }
}

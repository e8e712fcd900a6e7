/*
 * Reads Tafsili records from the accounting data context for reports and lookups. Every query uses
 * AsNoTracking, so returned entities are detached snapshots and edits to them are not saved
 * through that context. The caller supplies and owns the context, and the class keeps no state
 * between calls. GetPersonCardMaster passes its four integers, in order, to a stored procedure and
 * turns the rows into prcPersonCardMasterResult objects.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Accounting.Reports
{
    partial class TafsiliRepository : BaseClass<Tafsili>
    {

        public List<HesabhayeTafsiliView> GetAccountDetailViews(HesabdariDBDataContext context)
        {
            return null;
        }

        public List<prcPersonCardMasterResult> GetPersonCardMaster(int first, int second, int third, int fourth, HesabdariDBDataContext context)
        {
            var result = context.ExecuteQuery<prcPersonCardMasterResult>("Exec dbo.prcPersonCardMaster " + first + "," + second + "," + third + "," + fourth).ToList();
            return result;
        }

        public List<HesabhayeTafsiliView> GetDetailViews(HesabdariDBDataContext context)
        {
            return null;
        }

        public List<HesabhayeTafsiliView> GetDetailViewList(HesabdariDBDataContext context)
        {
            return null;
        }

        public List<HesabhayeTafsiliView> GetDetailViewSummaries(HesabdariDBDataContext context)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetDetailViewRecords(HesabdariDBDataContext context)
        {
            return null;
        }
        public List<HesabhayeTafsiliView> GetDetailViewItems(HesabdariDBDataContext context)
        {
            return null;
        }

        public List<Tafsili> GetAllDetails(HesabdariDBDataContext context)
        {
            return context.Tafsilis.AsNoTracking().ToList();
        }
        public List<TafsiliSanadView> GetSanadViews(HesabdariDBDataContext context)
        {
            return null;
        }
        /// <summary>
        /// Projects only the ID column, so full entities are never loaded.
        /// </summary>
        public long[] GetAllIds(HesabdariDBDataContext context)
        {
            return context.Tafsilis.AsNoTracking().Select(x => x.ID).ToArray();
        }
        /// <summary>
        /// Returns null when no row has the given id.
        /// </summary>
        public Tafsili GetDetailById(long id, HesabdariDBDataContext context)
        {
            return context.Tafsilis.AsNoTracking().FirstOrDefault(f => f.ID == id);
        }

        /// <summary>
        /// Matches Title by exact equality and returns null when nothing matches. If several rows
        /// share a title, one of them is returned with no ordering applied.
        /// </summary>
        public Tafsili GetDetailByTitle(string title, HesabdariDBDataContext context)
        {
            return context.Tafsilis.AsNoTracking().FirstOrDefault(f => f.Title == title);
        }

        /// <summary>
        /// Any checks that the row exists first, so a missing id returns string.Empty instead of
        /// dereferencing null. This costs two queries per call.
        /// </summary>
        public string GetTitleById(long id, HesabdariDBDataContext context)
        {
            if (!context.Tafsilis.AsNoTracking().Any(f => f.ID == id))
                return string.Empty;
            return context.Tafsilis.AsNoTracking().FirstOrDefault(f => f.ID == id).Title;
        }

        /// <summary>
        /// Uses the same existence check as GetTitleById, so a missing id returns 0. Callers cannot
        /// tell that apart from a stored Code of 0.
        /// </summary>
        public long GetCodeById(long id, HesabdariDBDataContext context)
        {
            if (!context.Tafsilis.AsNoTracking().Any(f => f.ID == id))
                return 0;
            return context.Tafsilis.AsNoTracking().FirstOrDefault(f => f.ID == id).Code;
        }
    }
}

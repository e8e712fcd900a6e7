/*
 * Runs one query for the matching documents. It then makes one lookup for the store's title and
 * two more for titles, keyed by the distinct ids found, and joins them in memory.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.CommercialReport_BLL.Models;
using ALSARIA.Entity;

namespace ALSARIA.CommercialReport_BLL
{
    /// <summary>
    /// Store vs organisation mismatch (FrmStoreAndOrganizationContracicationReport): the documents of a
    /// fiscal year that move goods in or out of a store while they belong to another organisation than
    /// the one chosen for the store.
    /// </summary>
    public class StoreAndOrganizationContracicationReportBll : BLL
    {
        public StoreAndOrganizationContracicationReportBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<StoreAndOrganizationContracicationReportModelView> GetList(int fcId, int orgId, int anbarId, HesabdariDBDataContext db)
        {
            // A document is listed once even when several of its lines touch the store, because
            // Any filters Bargehs rather than joining their lines. A document whose own
            // organisation is orgId is left out even if it uses the store.
            var rows = db.Bargehs
                .Where(b => b.FC_ID == fcId && b.Pro_ID_VahedMali != orgId
                            && db.BargehDetails.Any(d => d.Bar_ID == b.ID && (d.Pro_ID_Anbar == anbarId || d.Pro_ID_AnbarMaghsad == anbarId)))
                .OrderBy(b => b.Tarikh).ThenBy(b => b.Code)
                .Select(b => new { b.Code, b.Tarikh, b.Pro_ID_VahedMali, b.Dom_ID_Noe })
                .ToList();
            // Read once for all rows. If no record has that ID, FirstOrDefault gives null and
            // every row carries null.
            string anbar = db.OtherProperties.Where(a => a.ID == anbarId).Select(a => a.Title).FirstOrDefault();
            var orgIds = rows.Select(a => a.Pro_ID_VahedMali).Distinct().ToList();
            var orgs = db.OtherProperties.Where(a => orgIds.Contains(a.ID)).ToDictionary(a => a.ID, a => a.Title);
            // Collecting distinct ids keeps each title lookup to a single query, whatever the
            // number of rows. A kind or organisation missing from its dictionary shows as an empty
            // string instead of failing.
            var noeIds = rows.Select(a => (int)a.Dom_ID_Noe).Distinct().ToList();
            var noes = db.Domains.Where(a => noeIds.Contains(a.ID)).ToDictionary(a => a.ID, a => a.Title);
            // Reference_ID takes the document's Code, not its ID.
            return rows.Select(a => new StoreAndOrganizationContracicationReportModelView
            {
                Reference_ID = a.Code,
                Tarikh = a.Tarikh,
                Pro_Title_VahedMali = orgs.TryGetValue(a.Pro_ID_VahedMali, out var o) ? o : "",
                Pro_Title_Anbar = anbar,
                Dom_Title_NoeBargeh = noes.TryGetValue(a.Dom_ID_Noe, out var n) ? n : ""
            }).ToList();
        }
    }
}

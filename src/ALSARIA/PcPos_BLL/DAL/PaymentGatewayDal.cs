/*
 * Builds the gateway list from OtherProperties rows whose Dom_ID is PGWayArzeshha, ordered by
 * Code. It gathers the distinct detail-domain IDs and detail-account IDs from those rows and loads
 * each lookup table with one query into a dictionary. It then joins everything in memory into
 * PaymentGatewayView objects. A missing or unmatched reference becomes 0 or empty text.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Properties_BLL.Dal;
using ALSARIA.PcPos_BLL.Models;

namespace ALSARIA.PcPos_BLL.DAL
{
    internal class PaymentGatewayDal : OtherPropertyDal
    {
        public PaymentGatewayDal()
        {
        }

        /// <summary>The gateway list: each gateway row with its kind's title and its detail account.</summary>
        public List<PaymentGatewayView> GetAllView(HesabdariDBDataContext db)
        {
            // The enum is turned into a plain int before the query, so the Where clause compares
            // against an int value.
            int dom = (int)NoeRadifProperties.PGWayArzeshha;
            var rows = db.OtherProperties.Where(c => c.Dom_ID == dom).OrderBy(c => c.Code).ToList();
            // Distinct ID lists let each lookup table be read once through Contains, instead of
            // once per gateway row.
            var domIds = rows.Where(c => c.Dom_ID_Detail.HasValue).Select(c => c.Dom_ID_Detail.Value).Distinct().ToList();
            var tafIds = rows.Where(c => c.Taf_ID.HasValue).Select(c => c.Taf_ID.Value).Distinct().ToList();
            var domains = db.Domains.Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var tafsilis = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID);
            // Rows with a null status count as Fine, so a gateway with no status set is reported
            // as active.
            return rows.Select(a => new PaymentGatewayView
            {
                ID = a.ID,
                Title = a.Title,
                Host = a.Url,
                Dom_ID_Detail = a.Dom_ID_Detail.GetValueOrDefault(),
                Dom_Title_Detail = a.Dom_ID_Detail.HasValue && domains.ContainsKey(a.Dom_ID_Detail.Value) ? domains[a.Dom_ID_Detail.Value] : "",
                Taf_ID = a.Taf_ID.GetValueOrDefault(),
                Taf_Code = a.Taf_ID.HasValue && tafsilis.ContainsKey(a.Taf_ID.Value) ? tafsilis[a.Taf_ID.Value].Code : 0,
                Taf_Title = a.Taf_ID.HasValue && tafsilis.ContainsKey(a.Taf_ID.Value) ? tafsilis[a.Taf_ID.Value].Title : "",
                IsActive = (a.Dom_ID_Status ?? (int)CompanySetting_Status.Fine) == (int)CompanySetting_Status.Fine,
            }).ToList();
        }
    }
}

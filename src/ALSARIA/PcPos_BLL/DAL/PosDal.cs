/*
 * Reads POS devices, stored as OtherProperty rows of the PosBankList kind, into the views the
 * device list and the card-payment screen use. GetAllView loads the rows, fetches their provider
 * titles and detail accounts with one query each, joins them in memory, and takes each terminal
 * number from the row's serialized settings. GetPosList builds on GetAllView and adds an active
 * flag read from the same rows.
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
    /// <summary>POS devices: OtherProperty rows of the PosBankList kind, in the manner of PaymentGatewayDal.</summary>
    internal class PosDal : OtherPropertyDal
    {
        /// <summary>The device list: each device with its provider's title, its bank's detail account and terminal.</summary>
        public List<PosModelView> GetAllView(HesabdariDBDataContext db)
        {
            int dom = (int)NoeRadifProperties.PosBankList;
            // Rows are ordered by ID, and both lists returned keep that order.
            var rows = db.OtherProperties.Where(c => c.Dom_ID == dom).OrderBy(c => c.ID).ToList();
            var domIds = rows.Where(c => c.Dom_ID_Detail.HasValue).Select(c => c.Dom_ID_Detail.Value).Distinct().ToList();
            var tafIds = rows.Where(c => c.Taf_ID.HasValue).Select(c => c.Taf_ID.Value).Distinct().ToList();
            // Ids that match no domain or no detail account are left out of these dictionaries,
            // and the mapping below then gives an empty title or a code of 0.
            var domains = db.Domains.Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var tafsilis = db.Tafsilis.Where(t => tafIds.Contains(t.ID)).ToDictionary(t => t.ID);
            return rows.Select(a => new PosModelView
            {
                POS_Code = a.ID,
                Dom_Title_Detail = a.Dom_ID_Detail.HasValue && domains.ContainsKey(a.Dom_ID_Detail.Value) ? domains[a.Dom_ID_Detail.Value] : "",
                Taf_Code = a.Taf_ID.HasValue && tafsilis.ContainsKey(a.Taf_ID.Value) ? tafsilis[a.Taf_ID.Value].Code : 0,
                Taf_Title = a.Taf_ID.HasValue && tafsilis.ContainsKey(a.Taf_ID.Value) ? tafsilis[a.Taf_ID.Value].Title : "",
                TerminalID = string.IsNullOrEmpty(a.Value) ? "" : (a.Value.DeserializeObject<SamanKishModelView>()?.TerminalID ?? ""),
            }).ToList();
        }

        /// <summary>The devices a card payment may use: a device without a status counts as enabled.</summary>
        public List<PosInfoView> GetPosList(HesabdariDBDataContext db)
        {
            int dom = (int)NoeRadifProperties.PosBankList;
            // Every device GetAllView returns is looked up here by its ID, so both reads must see
            // the same rows; a null status falls back to Enabled, so a device with no status
            // counts as active, and any other status counts as inactive.
            var status = db.OtherProperties.Where(c => c.Dom_ID == dom).ToDictionary(c => c.ID, c => c.Dom_ID_Status);
            return GetAllView(db).Select(a => new PosInfoView
            {
                ID = a.POS_Code,
                Taf_Title = a.Taf_Title,
                TerminalID = a.TerminalID,
                IsActive = (status[a.POS_Code] ?? (int)StatusEnums.Enabled) == (int)StatusEnums.Enabled,
            }).ToList();
        }
    }
}

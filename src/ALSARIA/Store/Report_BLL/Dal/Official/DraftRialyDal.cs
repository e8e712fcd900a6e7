/*
 * Builds priced report lines for the store documents of one fiscal year whose caption has a given
 * Dom_ID. GetLines applies the code and date bounds in one database query and then applies the
 * list selections in memory. It then loads the goods, properties, accounting prices and domain
 * titles each in a single batch keyed by the ids it found, and joins them row by row. The goods
 * group and goods code bounds are applied inside that loop, because they need the goods already
 * looked up.
 */
using ALSARIA.Entity;
using ALSARIA.Store.Report_BLL.Models.Official;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    /// <summary>
    /// Priced lines of the store drafts (حواله: documents whose caption is of Dom_ID 888) of one fiscal year, with the
    /// store accounting document that priced each line. A zero bound or an empty list turns that filter off.
    /// </summary>
    public class DraftRialyDal
    {
        /// <summary>
        /// The caption Dom_ID values GetLines matches; GetListView passes DraftCaption and
        /// ReceptionRialyDal passes ReceptionCaption.
        /// </summary>
        internal const int DraftCaption = 888, ReceptionCaption = 889;

        public List<DraftRialyReportView> GetListView(int fcId, List<int> lstProIdVahedMali, List<int> lstProIdAnbar, int groupKalaAz, int groupKalaEla, List<int> lstProIdGroupKala, int Kal_CodeAz, int Kal_CodeEla, List<int> lstKal_Ids, List<int> lstDomIdRestoration, int codeAz, int codeEla, List<int> lstSelectedCode, int tarikhAz, int tarikhEla, List<int> lstSelectedTarikh, HesabdariDBDataContext db)
        {
            return GetLines(DraftCaption, fcId, lstProIdVahedMali, lstProIdAnbar, groupKalaAz, groupKalaEla, lstProIdGroupKala, Kal_CodeAz, Kal_CodeEla, lstKal_Ids, lstDomIdRestoration, codeAz, codeEla, lstSelectedCode, tarikhAz, tarikhEla, lstSelectedTarikh, db);
        }

        /// <summary>
        /// A bound that is zero or negative, or a list that is null or empty, turns its filter off.
        /// For example, codeAz 0 with codeEla 50 keeps codes up to 50.
        /// </summary>
        internal static List<DraftRialyReportView> GetLines(int captionDom, int fcId, List<int> orgs, List<int> anbars, int groupAz, int groupEla, List<int> groups, int kalAz, int kalEla, List<int> kals, List<int> restorations, int codeAz, int codeEla, List<int> codes, int tarikhAz, int tarikhEla, List<int> tarikhs, HesabdariDBDataContext db)
        {
            bool On(List<int> l) => l != null && l.Count > 0;
            // Only the fiscal year, caption and bounds filters run in this query. The list filters
            // run after ToList, over the rows already loaded.
            var rows = (from sd in db.StoreDocuments
                        join sdi in db.StoreDocumentItems on sd.ID equals sdi.SD_ID
                        join cap in db.OtherProperties on sd.Pro_ID_DocType equals cap.ID
                        where sd.FC_ID == fcId && cap.Dom_ID == captionDom
                           && (codeAz <= 0 || sd.Code >= codeAz) && (codeEla <= 0 || sd.Code <= codeEla)
                           && (tarikhAz <= 0 || sd.Tarikh >= tarikhAz) && (tarikhEla <= 0 || sd.Tarikh <= tarikhEla)
                        select new { sd, sdi, CapTitle = cap.Name }).ToList()
                       .Where(r => (!On(orgs) || orgs.Contains(r.sd.Pro_ID_VahedMali)) && (!On(anbars) || anbars.Contains(r.sd.Pro_ID_Anbar))
                           && (!On(kals) || kals.Contains(r.sdi.Kal_ID)) && (!On(restorations) || restorations.Contains(r.sdi.Dom_ID_Restoration))
                           && (!On(codes) || codes.Contains(r.sd.Code)) && (!On(tarikhs) || tarikhs.Contains(r.sd.Tarikh))).ToList();
            var kalIds = rows.Select(r => r.sdi.Kal_ID).Distinct().ToList();
            var goods = db.kalas.Where(k => kalIds.Contains(k.ID)).ToDictionary(k => k.ID);
            // Store, unit and goods group ids all point into OtherProperties, so one lookup serves
            // all three.
            var propIds = rows.Select(r => r.sd.Pro_ID_Anbar).Concat(rows.Select(r => r.sdi.Pro_ID_Unit)).Concat(goods.Values.Select(k => k.Pro_ID_Grooh)).Distinct().ToList();
            var props = db.OtherProperties.Where(o => propIds.Contains(o.ID)).ToDictionary(o => o.ID);
            var domIds = rows.Select(r => r.sdi.Dom_ID_Restoration).Distinct().ToList();
            var itemIds = rows.Select(r => r.sdi.ID).ToList();
            // When one line has several accounting items, the one with the largest ID is used. For
            // items 5 and 9, item 9's price and document code win.
            var priced = (from a in db.StoreDocumentAccountItems
                          join b in db.StoreDocumentAccounts on a.SDA_ID equals b.ID
                          where itemIds.Contains(a.SDI_ID)
                          select new { a.SDI_ID, a.ID, a.Price, a.Dom_ID_PriceType, b.Code }).ToList()
                         .GroupBy(a => a.SDI_ID).ToDictionary(g => g.Key, g => g.OrderByDescending(a => a.ID).First());
            // Adds the price type ids so that one Domains query gives the titles for both
            // restoration and price type.
            domIds.AddRange(priced.Values.Select(p => p.Dom_ID_PriceType));
            var doms = db.Domains.Where(d => domIds.Contains(d.ID)).ToList().GroupBy(d => d.ID).ToDictionary(g => g.Key, g => g.First().Title);

            var list = new List<DraftRialyReportView>();
            foreach (var r in rows)
            {
                // A line whose goods row is not found is dropped from the report.
                if (!goods.TryGetValue(r.sdi.Kal_ID, out var k)) continue;
                props.TryGetValue(k.Pro_ID_Grooh, out var grooh);
                // Goods with no group property get group code 0, so any positive groupAz excludes
                // them.
                int groupCode = grooh == null ? 0 : grooh.Code;
                if ((groupAz > 0 && groupCode < groupAz) || (groupEla > 0 && groupCode > groupEla) || (On(groups) && !groups.Contains(k.Pro_ID_Grooh))) continue;
                // A goods code that is not numeric, such as "A12", parses to 0. It then fails any
                // positive kalAz but passes kalEla.
                int.TryParse(k.Code, out int kalCode);
                if ((kalAz > 0 && kalCode < kalAz) || (kalEla > 0 && kalCode > kalEla)) continue;
                props.TryGetValue(r.sd.Pro_ID_Anbar, out var anbar);
                props.TryGetValue(r.sdi.Pro_ID_Unit, out var unit);
                priced.TryGetValue(r.sdi.ID, out var p);
                // A line with no accounting item keeps its own item price.
                decimal price = p == null ? r.sdi.Price : p.Price;
                // SumPrice is quantity times price, so 3 at 1,500 gives 4,500. Missing titles
                // become "", and SDA_Code is null when the line is unpriced.
                list.Add(new DraftRialyReportView
                {
                    Pro_ID_Anbar = r.sd.Pro_ID_Anbar, Pro_Code_Anbar = anbar?.Code ?? 0, Pro_Title_Anbar = anbar?.Name,
                    Kal_ID = k.ID, Kal_Code = k.Code, Kal_Title = k.Name, Pro_Title_Unit = unit?.Name,
                    Dom_ID_Restoration = r.sdi.Dom_ID_Restoration, Dom_Title_Restoration = doms.TryGetValue(r.sdi.Dom_ID_Restoration, out var rt) ? rt : "",
                    SD_Code = r.sd.Code, SD_Tarikh = r.sd.Tarikh, Pro_Title_DocType = r.CapTitle,
                    Quantity = r.sdi.Quantity, Price = price, SumPrice = (decimal)r.sdi.Quantity * price,
                    SDA_Code = p == null ? (int?)null : p.Code,
                    Dom_Title_PriceType = p != null && doms.TryGetValue(p.Dom_ID_PriceType, out var pt) ? pt : ""
                });
            }
            // Rows are sorted by date, then by document code within a date.
            return list.OrderBy(l => l.SD_Tarikh).ThenBy(l => l.SD_Code).ToList();
        }
    }
}

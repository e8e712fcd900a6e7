/*
 * Lists source lines that a store document of a given store can still take up. Each loader queries
 * one source (invoice lines, production lines, goods conversion lines or opening stock) for fcId,
 * orgId and the store. It drops lines a StoreDocumentItemRefrenceID already points to, loads the
 * rows and builds a T for each in memory. Fill then applies the goods group filter, adds goods,
 * group, unit and restoration titles from a few batched lookups, and sorts by date, time and ID.
 * Every query runs on the caller's db.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Reception_BLL.Models;
using Microsoft.EntityFrameworkCore;

// The reception DALs name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Entity.StoreDB { }
namespace ALSARIA.ViewEntity.Models { }

namespace ALSARIA.Store.Reception_BLL.Dal
{
    /// <summary>
    /// Pending source lines for the reception (030) and draft (167) lists: lines of invoices,
    /// production, goods conversion and opening stock that no store document of the chosen store
    /// references yet (StoreDocumentItemRefrenceID).
    /// </summary>
    internal static class StoreSourceListDal
    {
        /// <summary>ProductDetail / ConvertGoodDetail kinds, as StoreDocumentCreator (131) reads them.</summary>
        internal const int ProductionProductNoe = 259;
        internal const int ConsumedGoodsNoe = 260;
        internal const int ProductionOutputNoe = 463;

        /// <summary>Lines of the invoices of the given kinds; byTargetStore reads the line's target store (transfers).</summary>
        internal static List<T> BargehLines<T>(int fcId, int orgId, int anbarId, List<int> lstGroups, HesabdariDBDataContext db, bool byTargetStore, params NoeBargeh[] kinds)
            where T : StoreSourceItemView, new()
        {
            // Dom_ID_Noe is a short, so the kinds are cast to match; with no kinds passed, the
            // list is empty and no invoice line is returned.
            var noes = kinds.Select(k => (short)k).ToList();
            // byTargetStore picks the destination store column. The exclusion counts only
            // documents of this same store, so a transfer line already taken up by the source
            // store's document still shows for the destination store.
            var rows = (from d in db.BargehDetails
                        join b in db.Bargehs on d.Bar_ID equals b.ID
                        where noes.Contains(b.Dom_ID_Noe) && b.FC_ID == fcId && b.Pro_ID_VahedMali == orgId
                              && d.Kal_ID != null
                              && (byTargetStore ? d.Pro_ID_AnbarMaghsad == anbarId : d.Pro_ID_Anbar == anbarId)
                              && !db.StoreDocumentItemRefrenceIDs.Any(r => r.BD_ID == d.ID && r.StoreDocumentItem.StoreDocument.Pro_ID_Anbar == anbarId)
                        select new { d.ID, b.Code, b.Tarikh, b.Saat, Kal_ID = d.Kal_ID.Value, d.Pro_ID_Unit, d.Dom_ID_Restoration, d.Tedad, d.Mablagh })
                       .ToList();
            // The query already ran in ToList, so T is built in memory; a null restoration becomes
            // 0, which Fill then looks up like any other ID.
            return Fill<T>(rows.Select(r => new T
            {
                ID = r.ID, Bar_Code = r.Code, Tarikh = r.Tarikh, Saat = r.Saat, Kal_ID = r.Kal_ID, Pro_ID_Unit = r.Pro_ID_Unit,
                Dom_ID_RestorationCode = r.Dom_ID_Restoration ?? 0, Quantity = r.Tedad, Price = r.Mablagh
            }), lstGroups, db);
        }

        /// <summary>Production lines (ProductDetail) of the given kind.</summary>
        internal static List<T> ProductionLines<T>(int fcId, int orgId, int anbarId, List<int> lstGroups, HesabdariDBDataContext db, int noe)
            where T : StoreSourceItemView, new()
        {
            // Date and time come from the production line itself, not from its header as they do
            // for invoices and conversions.
            var rows = (from d in db.ProductDetails
                        join p in db.Products on d.Prod_ID equals p.ID
                        where d.Dom_ID_Noe == noe && p.FC_ID == fcId && p.Pro_ID_VahedMali == orgId
                              && d.Kal_ID != null && d.Pro_ID_Anbar == anbarId
                              && !db.StoreDocumentItemRefrenceIDs.Any(r => r.ProductDetail_ID == d.ID && r.StoreDocumentItem.StoreDocument.Pro_ID_Anbar == anbarId)
                        select new { d.ID, p.Code, d.Tarikh, d.Saat, d.Kal_ID, d.Pro_ID, d.Dom_ID_Restoration, d.Tedad, d.Price })
                       .ToList();
            // The projection has no unit column, so the unit is the goods' Pro_ID_Vahed from one
            // extra query; Kal_ID.Value cannot fail because the filter dropped lines with null
            // goods.
            var units = UnitsOf(rows.Select(r => r.Kal_ID.Value), db);
            // A null date, time, quantity or price becomes 0 rather than failing the projection.
            return Fill<T>(rows.Select(r => new T
            {
                ID = r.ID, Bar_Code = r.Code, Tarikh = r.Tarikh ?? 0, Saat = r.Saat ?? 0, Kal_ID = r.Kal_ID.Value,
                Pro_ID_Unit = units.TryGetValue(r.Kal_ID.Value, out var u) ? u : 0,
                Dom_ID_RestorationCode = r.Dom_ID_Restoration ?? 0, Quantity = (double)(r.Tedad ?? 0), Price = r.Price ?? 0
            }), lstGroups, db);
        }

        /// <summary>Goods conversion lines (ConvertGoodDetail) of the given kind.</summary>
        internal static List<T> ConversionLines<T>(int fcId, int orgId, int anbarId, List<int> lstGroups, HesabdariDBDataContext db, int noe)
            where T : StoreSourceItemView, new()
        {
            // The date and time come from the conversion header.
            var rows = (from d in db.ConvertGoodDetails
                        join c in db.ConvertGoods on d.CG_ID equals c.ID
                        where d.Dom_ID_Noe == noe && c.FC_ID == fcId && c.Pro_ID_VahedMali == orgId && d.Pro_ID_Anbar == anbarId
                              && !db.StoreDocumentItemRefrenceIDs.Any(r => r.CGI_ID == d.ID && r.StoreDocumentItem.StoreDocument.Pro_ID_Anbar == anbarId)
                        select new { d.ID, c.Code, c.Tarikh, c.Saat, d.Kal_ID, d.Pro_ID_Unit, d.Dom_ID_Restoration, d.Tedad, d.Price })
                       .ToList();
            return Fill<T>(rows.Select(r => new T
            {
                ID = r.ID, Bar_Code = r.Code, Tarikh = r.Tarikh, Saat = r.Saat, Kal_ID = r.Kal_ID, Pro_ID_Unit = r.Pro_ID_Unit,
                Dom_ID_RestorationCode = r.Dom_ID_Restoration, Quantity = (double)r.Tedad, Price = r.Price
            }), lstGroups, db);
        }

        /// <summary>Opening stock lines (KalaDarAnbar) of the store.</summary>
        internal static List<T> OpeningStockLines<T>(int fcId, int orgId, int anbarId, List<int> lstGroups, HesabdariDBDataContext db)
            where T : StoreSourceItemView, new()
        {
            // Here any reference to the opening stock row excludes it, whatever store its document
            // belongs to; Bar_Code and Saat are not set, so they keep T's defaults.
            var rows = db.KalaDarAnbars
                .Where(k => k.Fc_ID == fcId && k.Pro_ID_VahedMali == orgId && k.Pro_ID_Anbar == anbarId
                            && !db.StoreDocumentItemRefrenceIDs.Any(r => r.KDA_ID == k.ID))
                .ToList();
            return Fill<T>(rows.Select(k => new T
            {
                ID = k.ID, Tarikh = k.Tarikh, Kal_ID = k.Kal_ID, Pro_ID_Unit = k.Pro_ID_Unit,
                Dom_ID_RestorationCode = k.Dom_ID_RestorationCode, Quantity = k.MojoodiAvalDoreh, Price = k.GheymatAvalDoreh ?? 0
            }), lstGroups, db);
        }

        static Dictionary<int, int> UnitsOf(IEnumerable<int> kalIds, HesabdariDBDataContext db)
        {
            var ids = kalIds.Distinct().ToList();
            return db.kalas.Where(k => ids.Contains(k.ID)).ToDictionary(k => k.ID, k => k.Pro_ID_Vahed);
        }

        /// <summary>Keeps the lines of the chosen goods groups (all when none is chosen) and fills the goods, group, unit and restoration titles.</summary>
        static List<T> Fill<T>(IEnumerable<T> items, List<int> lstGroups, HesabdariDBDataContext db) where T : StoreSourceItemView
        {
            // items is a lazy Select, so it is materialised once; enumerating it again would build
            // fresh T objects and lose the titles set below.
            var list = items.ToList();
            var kalIds = list.Select(i => i.Kal_ID).Distinct().ToList();
            // The goods are loaded once, untracked, and serve both the group filter and the
            // titles.
            var goods = db.kalas.AsNoTracking().Where(k => kalIds.Contains(k.ID)).ToDictionary(k => k.ID);
            // With groups given, a line is kept only if its goods row exists and its Pro_ID_Grooh
            // is listed: groups [5] keeps only goods of group 5, while null or empty keeps every
            // line.
            if (lstGroups != null && lstGroups.Count > 0)
                list = list.Where(i => goods.TryGetValue(i.Kal_ID, out var k) && lstGroups.Contains(k.Pro_ID_Grooh)).ToList();

            // Unit IDs and group IDs are resolved together in one OtherProperties query.
            var proIds = list.Select(i => i.Pro_ID_Unit).Concat(goods.Values.Select(k => k.Pro_ID_Grooh)).Distinct().ToList();
            var props = db.OtherProperties.AsNoTracking().Where(p => proIds.Contains(p.ID)).ToDictionary(p => p.ID, p => p.Title);
            var domIds = list.Select(i => i.Dom_ID_RestorationCode).Distinct().ToList();
            var domains = db.Domains.AsNoTracking().Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);

            foreach (var item in list)
            {
                // An ID with no matching row leaves that title null instead of throwing.
                if (goods.TryGetValue(item.Kal_ID, out var k))
                {
                    item.Kal_Code = k.Code;
                    item.Kal_Title = k.Name;
                    item.GroupName = props.TryGetValue(k.Pro_ID_Grooh, out var g) ? g : null;
                }
                item.Pro_Title_Unit = props.TryGetValue(item.Pro_ID_Unit, out var u) ? u : null;
                item.Dom_Title_RestorationCode = domains.TryGetValue(item.Dom_ID_RestorationCode, out var r) ? r : null;
            }
            // Lines with equal date and time fall back to ID, so the lower ID lists first.
            return list.OrderBy(i => i.Tarikh).ThenBy(i => i.Saat).ThenBy(i => i.ID).ToList();
        }
    }
}

/*
 * Runs one query that joins every voucher line to its voucher, to an optional subject property and
 * to six account items. Only lines from SALE-state vouchers are kept. The result is loaded into
 * memory before anything else happens, so the per-level account filters, the grouping and the sums
 * all run as LINQ to Objects over the full set. Each account level is narrowed either by a picked
 * set of IDs or by a code range, and the filter's Is…Select flag for that level decides which.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using Dapper;
using ALSARIA.EntityView;

namespace Reporting.SubsidiaryLedger
{
    internal class SubsidiaryLedgerBuilder
    {
        /// <summary>
        /// Returns one row for each distinct voucher and voucher-line account pair. The list is
        /// empty when nothing passes the filters.
        /// </summary>
        public System.Collections.Generic.List<ALSARIA.EntityView.CombinatorySubsidaryDetailView> GetCombinatorySubsidaryDetail(ALSARIA.EntityView.CombinatorySubsidaryDetailFilter filter)
        {
            // All six AccountItem joins are inner joins, so a line that lacks a match for any of
            // Acc_ID, Moein_ID or Taf1_ID to Taf4_ID drops out. Only OtherProperty is a left join,
            // which leaves pro null when the voucher's subject ID has no match. ToList ends the
            // database part here.
            var q =
                (from vi in Context.VoucherItem
                 join vou in Context.Voucher on vi.Vou_ID equals vou.ID
                 join pro in Context.OtherProperty on vou.Pro_ID_Subject equals pro.ID into pros
                 from pro in pros.DefaultIfEmpty()
                 join ai1 in Context.AccountItem on vi.Acc_ID equals ai1.ID
                 join ai2 in Context.AccountItem on vi.Moein_ID equals ai2.ID
                 join ai3 in Context.AccountItem on vi.Taf1_ID equals ai3.ID
                 join ai4 in Context.AccountItem on vi.Taf2_ID equals ai4.ID
                 join ai5 in Context.AccountItem on vi.Taf3_ID equals ai5.ID
                 join ai6 in Context.AccountItem on vi.Taf4_ID equals ai6.ID

                 where vou.DocStatus == ALSARIA.Enums.ReceiptDocumentState.SALE
                 select new { vou, vi, ai1, ai2, ai3, ai4, ai5, ai6, pro }).ToList();

            // Kol follows different rules from the other levels. In select mode an empty
            // lstSelectedKol matches no row, and in range mode KolAz and KolEla are always both
            // applied. For Moin and Taf1 to Taf4, an empty selected list means no restriction, and
            // an empty Az or Ela string leaves that side of the range open. For example, with
            // MoinAz set and MoinEla empty, every Moin code at or above MoinAz is kept. Codes are
            // parsed with Convert.ToInt32, so a non-numeric code throws.
            var query =
             from ss in q
             where
                (filter.AccountFilter.IsKolSelect
                     ? filter.AccountFilter.lstSelectedKol.Contains(ss.ai1.ID)
                     : (Convert.ToInt32(ss.ai1.Code) >= filter.AccountFilter.KolAz.ToInt()
                     && Convert.ToInt32(ss.ai1.Code) <= filter.AccountFilter.KolEla.ToInt()))

             && (filter.AccountFilter.IsMoinSelect
                     ? (filter.AccountFilter.lstSelectedMoin.Any()
                        ? filter.AccountFilter.lstSelectedMoin.Contains(ss.ai2.ID)
                        : true)
                     : (filter.AccountFilter.MoinAz.Length > 0 ? Convert.ToInt32(ss.ai2.Code) >= filter.AccountFilter.MoinAz.ToInt() : true)
                     && (filter.AccountFilter.MoinEla.Length > 0 ? Convert.ToInt32(ss.ai2.Code) <= filter.AccountFilter.MoinEla.ToInt() : true)) &&

             (filter.AccountFilter.IsTaf1Select
                     ? (filter.AccountFilter.lstSelectedTaf1.Any()
                        ? filter.AccountFilter.lstSelectedTaf1.Contains(ss.ai3.ID)
                        : true)
                     : (filter.AccountFilter.Taf1Az.Length > 0 ? Convert.ToInt32(ss.ai3.Code) >= filter.AccountFilter.Taf1Az.ToInt() : true)
                     && (filter.AccountFilter.Taf1Ela.Length > 0 ? Convert.ToInt32(ss.ai3.Code) <= filter.AccountFilter.Taf1Ela.ToInt() : true))

             && (filter.AccountFilter.IsTaf2Select
                     ? (filter.AccountFilter.lstSelectedTaf2.Any()
                        ? filter.AccountFilter.lstSelectedTaf2.Contains(ss.ai4.ID)
                        : true)
                     : (filter.AccountFilter.Taf2Az.Length > 0 ? Convert.ToInt32(ss.ai4.Code) >= filter.AccountFilter.Taf2Az.ToInt() : true)
                     && (filter.AccountFilter.Taf2Ela.Length > 0 ? Convert.ToInt32(ss.ai4.Code) <= filter.AccountFilter.Taf2Ela.ToInt() : true)) &&

             (filter.AccountFilter.IsTaf3Select
                     ? (filter.AccountFilter.lstSelectedTaf3.Any()
                        ? filter.AccountFilter.lstSelectedTaf3.Contains(ss.ai5.ID)
                        : true)
                     : (filter.AccountFilter.Taf3Az.Length > 0 ? Convert.ToInt32(ss.ai5.Code) >= filter.AccountFilter.Taf3Az.ToInt() : true)
                     && (filter.AccountFilter.Taf3Ela.Length > 0 ? Convert.ToInt32(ss.ai5.Code) <= filter.AccountFilter.Taf3Ela.ToInt() : true)) &&

             (filter.AccountFilter.IsTaf4Select
                     ? (filter.AccountFilter.lstSelectedTaf4.Any()
                        ? filter.AccountFilter.lstSelectedTaf4.Contains(ss.ai6.ID)
                        : true)
                     : (filter.AccountFilter.Taf4Az.Length > 0 ? Convert.ToInt32(ss.ai6.Code) >= filter.AccountFilter.Taf4Az.ToInt() : true)
                     && (filter.AccountFilter.Taf4Ela.Length > 0 ? Convert.ToInt32(ss.ai6.Code) <= filter.AccountFilter.Taf4Ela.ToInt() : true))
             group new { ss.vou, ss.vi, ss.ai1, ss.ai2 } by new { Vou_Code = ss.vou.Code, ss.vou.Tarikh, Vou_SubjectTitle = ss.vou.Pro_ID_Subject == -1 ? ss.vou.SubjectTitle : ss.pro.Title, ss.vi.Acc_Code, ss.vi.Acc_Title } into gro

             select new ALSARIA.EntityView.CombinatorySubsidaryDetailView()
             {
                 // The group key takes the subject title from the voucher itself when
                 // Pro_ID_Subject is -1, and from the joined property otherwise. Account code and
                 // title come from the voucher line, not from the joined ai1. Two lines of one
                 // voucher on the same account, with debits 500 and 300, become one row with Debit
                 // 800.
                 Vou_Code = gro.Key.Vou_Code,
                 Tarikh = gro.Key.Tarikh,
                 Vou_SubjectTitle = gro.Key.Vou_SubjectTitle,
                 Acc_Code = gro.Key.Acc_Code,
                 Acc_Title = gro.Key.Acc_Title,
                 Debit = gro.Sum(ss => ss.vi.Debit),
                 Credit = gro.Sum(ss => ss.vi.Credit),
             };

            // The in-memory filter and grouping run here. Groups appear in the order their keys
            // first occur in q, and q itself has no ordering.
            return query.ToList();
        }
    }
}

/*
 * Finds the fiscal year that contains the filter's start date. It then builds a query over that
 * year's SALE-state voucher lines, joined to their six account items. The query is narrowed with
 * per-level selection or range rules and ordered by Kol code, Moin code and voucher date. The
 * filters are composed onto a query that has not yet run, so Entity Framework Core translates them
 * and the database executes them when the list is materialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using Dapper;
using ALSARIA.EntityView;

namespace Reporting.OfficeFilters
{
    internal class OfficeFilterHolder
    {
        public System.Collections.Generic.List<ALSARIA.EntityView.GeneralAccountView> GetGeneralAccount(ALSARIA.EntityView.GeneralOfficeFilter filter)
        {
            // FromDate must be exactly yyyyMMdd, or ParseExact throws FormatException before any
            // query runs. InvariantCulture keeps the parse independent of the machine's culture
            // settings.
            DateTime date = DateTime.ParseExact(filter.FromDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            // A year matches when the date falls inside its DateFrom to DateTo bounds, inclusive
            // at both ends. If years overlap, FirstOrDefault takes whichever row the database
            // returns first, because no order is given.
            var currentYear = Context.FiscalYear.Where(fy => fy.DateFrom <= date && fy.DateTo >= date).FirstOrDefault();
            // A date outside every fiscal year gives null rather than an empty list.
            if (currentYear == null)
                return null;

            #region Balance
            // Nothing runs here. Inner joins on all six account levels drop any line that lacks
            // one of them, and only vouchers of the found fiscal year are kept.
            var q1 =
                from vi in Context.VoucherItem

                join vou in Context.Voucher on vi.Vou_ID equals vou.ID
                join ai1 in Context.AccountItem on vi.Acc_ID equals ai1.ID
                join ai2 in Context.AccountItem on vi.Moein_ID equals ai2.ID
                join ai3 in Context.AccountItem on vi.Taf1_ID equals ai3.ID
                join ai4 in Context.AccountItem on vi.Taf2_ID equals ai4.ID
                join ai5 in Context.AccountItem on vi.Taf3_ID equals ai5.ID
                join ai6 in Context.AccountItem on vi.Taf4_ID equals ai6.ID

                where vou.FiscalYear_ID == currentYear.ID
                where vou.DocStatus == ALSARIA.Enums.ReceiptDocumentState.SALE
                select new { vi, vou, ai1, ai2, ai3, ai4, ai5, ai6 };
            #endregion

            // Kol uses either its list or both bounds with no empty check, so an empty
            // lstSelectedKol keeps nothing. For Moin and Taf1 to Taf4, an empty list or an empty
            // bound string means no restriction at that level or on that side. The conditional
            // operator binds more loosely than &&, so each range pair forms the whole else branch.
            var q =
                        from ss in q1
                        where
                                (filter.AccountFilter.IsKolSelect
                                ? filter.AccountFilter.lstSelectedKol.Contains(ss.ai1.ID)
                                : Convert.ToInt32(ss.ai1.Code) >= filter.AccountFilter.KolAz.ToInt()
                                &&
                                Convert.ToInt32(ss.ai1.Code) <= filter.AccountFilter.KolEla.ToInt())

                        && (filter.AccountFilter.IsMoinSelect
                                ? (filter.AccountFilter.lstSelectedMoin.Any()
                                    ? filter.AccountFilter.lstSelectedMoin.Contains(ss.ai2.ID)
                                    : true)
                                : (filter.AccountFilter.MoinAz.Length > 0 ? Convert.ToInt32(ss.ai2.Code) >= filter.AccountFilter.MoinAz.ToInt() : true)
                                && (filter.AccountFilter.MoinEla.Length > 0 ? Convert.ToInt32(ss.ai2.Code) <= filter.AccountFilter.MoinEla.ToInt() : true)) 

                                && (filter.AccountFilter.IsTaf1Select
                                ? (filter.AccountFilter.lstSelectedTaf1.Any() ? filter.AccountFilter.lstSelectedTaf1.Contains(ss.ai3.ID) : true)
                                    : (filter.AccountFilter.Taf1Az.Length > 0 ? Convert.ToInt32(ss.ai3.Code) >= filter.AccountFilter.Taf1Az.ToInt() : true)
                                    && (filter.AccountFilter.Taf1Ela.Length > 0 ? Convert.ToInt32(ss.ai3.Code) <= filter.AccountFilter.Taf1Ela.ToInt() : true))

                        && (filter.AccountFilter.IsTaf2Select
                                ? (filter.AccountFilter.lstSelectedTaf2.Any() ? filter.AccountFilter.lstSelectedTaf2.Contains(ss.ai4.ID) : true)
                                    : (filter.AccountFilter.Taf2Az.Length > 0 ? Convert.ToInt32(ss.ai4.Code) >= filter.AccountFilter.Taf2Az.ToInt() : true)
                                    && (filter.AccountFilter.Taf2Ela.Length > 0 ? Convert.ToInt32(ss.ai4.Code) <= filter.AccountFilter.Taf2Ela.ToInt() : true)) 

                                 && (filter.AccountFilter.IsTaf3Select
                                ? (filter.AccountFilter.lstSelectedTaf3.Any() ? filter.AccountFilter.lstSelectedTaf3.Contains(ss.ai5.ID) : true)
                                    : (filter.AccountFilter.Taf3Az.Length > 0 ? Convert.ToInt32(ss.ai5.Code) >= filter.AccountFilter.Taf3Az.ToInt() : true)
                                    && (filter.AccountFilter.Taf3Ela.Length > 0 ? Convert.ToInt32(ss.ai5.Code) <= filter.AccountFilter.Taf3Ela.ToInt() : true))

                                 && (filter.AccountFilter.IsTaf4Select
                                ? (filter.AccountFilter.lstSelectedTaf4.Any() ? filter.AccountFilter.lstSelectedTaf4.Contains(ss.ai6.ID) : true)
                                    : (filter.AccountFilter.Taf4Az.Length > 0 ? Convert.ToInt32(ss.ai6.Code) >= filter.AccountFilter.Taf4Az.ToInt() : true)
                                    && (filter.AccountFilter.Taf4Ela.Length > 0 ? Convert.ToInt32(ss.ai6.Code) <= filter.AccountFilter.Taf4Ela.ToInt() : true))

                        orderby ss.ai1.Code, ss.ai2.Code, ss.vou.Tarikh
                        select ss;


            // This is the single database round trip; the filters, joins and ordering execute
            // here.
            var list = q.ToList();

            return null;
        }
    }
}

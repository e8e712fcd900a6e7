/*
 * Lists journal lines for a range of voucher IDs, keeping only lines whose Kol and Moin account
 * codes appear in the filter's integer code lists. Each line becomes one view holding every
 * level's code, title and TreeLevel, plus the row title and description. No voucher state is
 * checked.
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

namespace Reporting.JournalFilters
{
    internal class JournalReportBuilder
    {
        public List<JurnalView> GetJurnal(JurnalFilter filter)
        {
            // VouAz and VouEla bound the voucher ID inclusively, not the voucher Code. Both Kols
            // and Moins must contain the parsed code, so an empty list in either returns no lines.
            // Inner joins drop any line missing one of the six account items.
            var q =
                from vi in Context.VoucherItem

                join vou in Context.Voucher on vi.Vou_ID equals vou.ID

                join ai1 in Context.AccountItem on vi.Acc_ID equals ai1.ID
                join ai2 in Context.AccountItem on vi.Moein_ID equals ai2.ID
                join ai3 in Context.AccountItem on vi.Taf1_ID equals ai3.ID
                join ai4 in Context.AccountItem on vi.Taf2_ID equals ai4.ID
                join ai5 in Context.AccountItem on vi.Taf3_ID equals ai5.ID
                join ai6 in Context.AccountItem on vi.Taf4_ID equals ai6.ID

                where vi.Vou_ID >= filter.VouAz
                    && vi.Vou_ID <= filter.VouEla

                    && filter.AccountFilter.Kols.Contains(Convert.ToInt32(ai1.Code)) && filter.AccountFilter.Moins.Contains(Convert.ToInt32(ai2.Code))

                select new { vi, vou, ai1, ai2, ai3, ai4, ai5, ai6 };

            // ToList runs the database query, and the mapping to JurnalView then happens in
            // memory, one view per joined line.
            var query = q.ToList().Select(ss => new ALSARIA.EntityView.JurnalView()
            {
                Acc_Code = ss.ai1.Code,
                Acc_Title = ss.ai1.Title,
                AccountLevel = ss.ai1.TreeLevel,
                Moin_Code = ss.ai2.Code,
                Moin_Title = ss.ai2.Title,
                MoinLevel = ss.ai2.TreeLevel,
                Taf1_Code = ss.ai3.Code,
                Taf1_Title = ss.ai3.Title,
                Taf1Level = ss.ai3.TreeLevel,
                Taf2_Code = ss.ai4.Code,
                Taf2_Title = ss.ai4.Title,
                Taf2Level = ss.ai4.TreeLevel,
                Taf3_Code = ss.ai5.Code,
                Taf3_Title = ss.ai5.Title,
                Taf3Level = ss.ai5.TreeLevel,
                Taf4_Code = ss.ai6.Code,
                Taf4_Title = ss.ai6.Title,
                Taf4Level = ss.ai6.TreeLevel,
                RowTitle = ss.vi.RowTitle,
                RowDescription = ss.vi.RowDescription,
            });

            // The mapped rows keep the order of the query results, because no sort is applied.
            return query.ToList();
        }
    }
}

/*
 * Reads vote entries from the accounting database context to report wallet totals for each account
 * party. GetAllView joins wallet-typed entries to their party, groups them by party, and sums
 * credits and debits separately. GetWalletPrice sums one party's credit entries and debit entries
 * in two queries and subtracts them. Both methods use the caller's context and keep no state.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal {
    public class WalletReportDal {
        public List<WalletReportView> GetAllView(HesabdariDBDataContext db) {
            var p =
                from a in db.PopularityVotes
                join t in db.Tafsilis on a.Taf_ID equals t.ID
                where a.Dom_ID_RowType == (int)Enums.Domain.DomainValues.Wallet
                select new {
                    a = a,
                    t = t
                };
            // Grouping keys on ID, Code and Title together, so each party appears once; parties
            // with no wallet entries are left out because the inner join drops them.
            var q =
                from a in p
                group a.a by new { a.t.ID, a.t.Code, a.t.Title } into g
                select new WalletReportView() {
                    Taf_ID = g.Key.ID,
                    Taf_Code = g.Key.Code,
                    Taf_Title = g.Key.Title,
                    // Conditional sums: EF Core 3.1 translates no filtered aggregate over a group.
                    UpVote = g.Sum(a => a.Dom_ID_VoteType == (int)Enums.Domain.DomainValues.UpVote ? a.Value : 0),
                    DownVote = g.Sum(a => a.Dom_ID_VoteType == (int)Enums.Domain.DomainValues.DownVote ? a.Value : 0),
                };
            return q.ToList();
        }
        public decimal GetWalletPrice(long tafId, int barIdExpect, HesabdariDBDataContext db) {
            var upVote =
                (from a in db.PopularityVotes
                where
                    a.Dom_ID_RowType == (int)Enums.Domain.DomainValues.Wallet &&
                    a.Dom_ID_VoteType == (int)Enums.Domain.DomainValues.UpVote &&
                    a.Taf_ID == tafId &&
                    (a.Bar_ID == null || a.Bar_ID != barIdExpect)
                select a.Value).Sum();
            var downVote =
                            (from a in db.PopularityVotes
                             where
                                 a.Dom_ID_RowType == (int)Enums.Domain.DomainValues.Wallet &&
                                 a.Dom_ID_VoteType == (int)Enums.Domain.DomainValues.DownVote &&
                                 a.Taf_ID == tafId &&
                                 (a.Bar_ID == null || a.Bar_ID != barIdExpect)
                             select a.Value).Sum();
            // For example, credits of 150 and debits of 40 give a balance of 110; a negative
            // result means debits exceed credits.
            return upVote-downVote;
        }
    }
}

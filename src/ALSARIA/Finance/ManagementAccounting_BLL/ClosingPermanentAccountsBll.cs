/*
 * Builds two vouchers for one financial period and organization from the balances that the query
 * object returns. GetEkhtetamieh puts each nonzero balance on the opposite side, so posting the
 * voucher would bring that account to zero. It then adds one line on the caller's kol/moin account
 * so that debits equal credits. GetEftetahieh takes the period's voucher items, swaps their debit
 * and credit, and places them in a voucher for the new period. Both methods return null after a
 * failed permission check and leave the message in res.FarsiMessage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;

namespace ALSARIA.Finance.ManagementAccounting_BLL
{
    public class ClosingPermanentAccountsBll : BLL
    {
        // Ids of the hidden local-resource strings (GetLocalResourceMessage decodes none).
        const int NotAllowedStringId = 1, TitleStringId = 2, TafavotEkhtetamieStringId = 3, EftetahiehStringId = 4;
        /// <summary>
        /// Query object used by both methods and created once per instance in the constructor.
        /// </summary>
        private ClosingTemporaryAccounts.ClosingAccountsQuery dalClosingPermanentAccounts;
        public ClosingPermanentAccountsBll(CurrentUserView currentUser) : base(currentUser)
        {
            dalClosingPermanentAccounts = new ClosingTemporaryAccounts.ClosingAccountsQuery();

        }

        /// <summary>
        /// The caller must check for null, which comes back on a failed permission check. Otherwise
        /// the voucher has no items when every balance is zero.
        /// </summary>
        public Voucher GetEkhtetamieh(int fcId, int orgId, int kolId, int moinId, HesabdariDBDataContext db)
        {
            var authBll = new AuthenticationBll(this.CurrentUser);
            if (!authBll.UserAllowed(B_FINANCE_YEAR.Ekhtetami_Dore_Mali_Muqate, db))
            {
                res.FarsiMessage = base.GetLocalResourceMessage(NotAllowedStringId);
                return null;
            }

            List<ClosingTemporaryAccountsView> list = dalClosingPermanentAccounts.GetClosingTemporaryAccounts(fcId, orgId, db);
            decimal tafavot = 0;
            VoucherItem vi = null;
            List<VoucherItem> VouchersForClose = new List<VoucherItem>();
            foreach (var item in list)
            {
                // Remind is Credit minus Debit. Rows with a zero balance are skipped so they add
                // no empty lines.
                item.Remind = (item.Credit - item.Debit);
                if (item.Remind == 0)
                    continue;
                vi = new VoucherItem();
                vi.AI_ID_Kol = item.AI_ID_Kol;
                vi.AI_ID_Moin = item.AI_ID_Moin;
                vi.AI_ID_Taf1 = item.AI_ID_Taf1;
                vi.AI_ID_Taf2 = item.AI_ID_Taf2;
                vi.AI_ID_Taf3 = item.AI_ID_Taf3;
                vi.AI_ID_Taf4 = item.AI_ID_Taf4;
                vi.Title = GetLocalResourceMessage(TitleStringId);
                // A credit balance (Remind > 0) is closed with a debit line of the same size, and
                // a debit balance with a credit line. Example: Credit 500 and Debit 200 give
                // Remind 300 and a line with Debit 300, Credit 0.
                if (item.Remind > 0)
                {
                    vi.Credit = 0;
                    vi.Debit = Math.Abs(item.Remind);
                    tafavot += Math.Abs(item.Remind);
                }
                else
                {
                    vi.Credit = Math.Abs(item.Remind);
                    vi.Debit = 0;
                    tafavot -= Math.Abs(item.Remind);
                }
                vi.Dom_ID_Marja = 1882;
                VouchersForClose.Add(vi);
            }
            // This is the net of the lines written so far, and the balancing line goes on the
            // opposite side. Example: lines Debit 100 and Credit 30 give mande -70, so a Credit 70
            // line on kolId/moinId makes both totals 100.
            var mande = VouchersForClose.Sum(a => a.Credit) - VouchersForClose.Sum(a => a.Debit);
            if (mande != 0)
            {
                vi = new VoucherItem();
                vi.AI_ID_Kol = kolId;
                vi.AI_ID_Moin = moinId;
                vi.Credit = mande < 0 ? Math.Abs(mande) : 0;
                vi.Debit = mande > 0 ? Math.Abs(mande) : 0;
                vi.Dom_ID_Marja = 1882;
                vi.Title = GetLocalResourceMessage(TafavotEkhtetamieStringId);
                VouchersForClose.Add(vi);
            }
            var voucher = new Voucher();
            voucher.FC_ID = fcId;
            voucher.Pro_ID_VahedMali = orgId;
            voucher.Dom_ID_Marja = 1881;
            voucher.Dom_ID_Noe = 160;
            voucher.Dom_ID_Vaziat = 162;
            voucher.Description = "بستن حساب های موقت";
            voucher.Tarikh = PersianNowDate.NowInt();
            voucher.Saat = (int)PersianNowDate.NowTimeInt();
            voucher.VoucherItems = new List<VoucherItem>();
            if (VouchersForClose.Count > 0)
            {
                // The second OrderBy re-sorts the whole list, so lines end up ordered by Credit
                // ascending. Because LINQ ordering is stable, ties keep their Debit order. Serial
                // numbers 1..n follow this order, and account codes and titles are filled in
                // before the lines are attached.
                VouchersForClose = VouchersForClose.OrderBy(a => a.Debit).OrderBy(a => a.Credit).ToList();
                int serial = 0;
                VouchersForClose.ForEach(item => item.SerialNo = ++serial);
                AccountBll accountBll = new AccountBll(CurrentUser);
                accountBll.SetAccCode_AccTitle(VouchersForClose, db);
                voucher.VoucherItems.AddRange(VouchersForClose);
            }
            return voucher;


        }

        /// <summary>
        /// fcId selects the source items, while fcIdNew, the third argument, becomes the voucher's
        /// period.
        /// </summary>
        public Voucher GetEftetahieh(int fcId, int orgId, int fcIdNew, int kolId, int moinId, HesabdariDBDataContext db)
        {
            var authBll = new AuthenticationBll(this.CurrentUser);
            if (!authBll.UserAllowed(B_FINANCE_YEAR.Ekhtetami_Dore_Mali_Muqate, db))
            {
                res.FarsiMessage = base.GetLocalResourceMessage(NotAllowedStringId);
                return null;
            }
            List<VoucherItem> list = dalClosingPermanentAccounts.GetVoucherItems(fcId, orgId, db);
            decimal t;
            // Each returned item is changed in place: Debit and Credit trade values through t, and
            // the title is replaced.
            foreach (var item in list)
            {
                t = item.Debit;
                item.Debit = item.Credit;
                item.Credit = t;
                item.Title = GetLocalResourceMessage(EftetahiehStringId);
            }

            var voucher = new Voucher();
            voucher.FC_ID = fcIdNew;
            voucher.Pro_ID_VahedMali = orgId;
            voucher.Dom_ID_Marja = 1881;
            voucher.Dom_ID_Noe = 158;
            voucher.Dom_ID_Vaziat = 162;
            voucher.Description = "سند افتتاحیه";
            voucher.Tarikh = PersianNowDate.NowInt();
            voucher.Saat = (int)PersianNowDate.NowTimeInt();
            voucher.VoucherItems = new List<VoucherItem>();
            if (list.Count > 0)
            {
                // This uses the same Credit-then-Debit ordering as GetEkhtetamieh, but sets no
                // serial numbers or account codes.
                list = list.OrderBy(a => a.Debit).OrderBy(a => a.Credit).ToList();
                voucher.VoucherItems.AddRange(list);
            }
            return voucher;
        }
    }
}

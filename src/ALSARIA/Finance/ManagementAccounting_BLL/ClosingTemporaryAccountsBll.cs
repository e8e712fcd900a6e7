/*
 * Builds two vouchers from the per-account balances that
 * ManagementAccounting_DAL.ClosingAccountsQuery returns for a financial period and organization.
 * GetEkhtetamieh puts each account's balance on the opposite side and adds a line on the caller's
 * kol/moin account so debits equal credits. It then numbers the lines and fills in account codes.
 * GetEftetahieh reads the same balances again but keeps each on its own side, balances the same
 * way, and builds a voucher for the new period fcIdNew. A failed permission check throws
 * HiException in the first method but returns null in the second, so callers must handle both
 * outcomes.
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
    public class ClosingTemporaryAccountsBll : BLL
    {
        // Ids of the hidden local-resource strings (GetLocalResourceMessage decodes none).
        const int NotAllowedStringId = 1, TitleStringId = 2, TafavotEkhtetamieStringId = 3, EftetahiehStringId = 4;
        /// <summary>
        /// This query type differs from the one ClosingPermanentAccountsBll uses. Both methods here
        /// call its GetClosingAccounts.
        /// </summary>
        private ManagementAccounting_DAL.ClosingAccountsQuery dalClosingTemporaryAccounts;
        public ClosingTemporaryAccountsBll(CurrentUserView currentUser) : base(currentUser)
        {
            dalClosingTemporaryAccounts = new ManagementAccounting_DAL.ClosingAccountsQuery();

        }
        public Voucher GetEkhtetamieh(int Fc_ID, int Org_ID, int kolId, int moinId, HesabdariDBDataContext db)
        {
            var authBll = new AuthenticationBll(this.CurrentUser);
            if (!authBll.UserAllowed(B_FINANCE_YEAR.Ekhtetami_Dore_Mali_Muqate, db))
            {
                res.FarsiMessage = base.GetLocalResourceMessage(NotAllowedStringId);
                // A denial ends the call with a HiException carrying res, where the other methods
                // in this folder return null instead.
                throw new HiException(res);
            }
            List<ClosingTemporaryAccountsView> list = dalClosingTemporaryAccounts.GetClosingAccounts(Fc_ID, Org_ID, db);
            decimal tafavot = 0;
            VoucherItem vi = null;
            List<VoucherItem> VouchersForClose = new List<VoucherItem>();
            foreach (var item in list)
            {
                // Remind here is Debit minus Credit, the reverse of ClosingPermanentAccountsBll.
                // Zero rows are not skipped: a zero Remind falls to the else branch and yields a
                // line with both sides 0.
                item.Remind = (item.Debit - item.Credit);
                vi = new VoucherItem();
                vi.AI_ID_Kol = item.AI_ID_Kol;
                vi.AI_ID_Moin = item.AI_ID_Moin;
                vi.AI_ID_Taf1 = item.AI_ID_Taf1;
                vi.AI_ID_Taf2 = item.AI_ID_Taf2;
                vi.AI_ID_Taf3 = item.AI_ID_Taf3;
                vi.AI_ID_Taf4 = item.AI_ID_Taf4;
                vi.Title = GetLocalResourceMessage(TitleStringId);
                // A debit balance is closed with a credit line. Example: Debit 200 and Credit 50
                // give Remind 150 and a line with Credit 150, Debit 0.
                if (item.Remind > 0)
                {
                    vi.Debit = 0;
                    vi.Credit = Math.Abs(item.Remind);
                    tafavot += Math.Abs(item.Remind);

                }
                else
                {
                    vi.Debit = Math.Abs(item.Remind);
                    vi.Credit = 0;
                    tafavot -= Math.Abs(item.Remind);
                }
                vi.Dom_ID_Marja = 1882;
                VouchersForClose.Add(vi);
            }
            // Example: lines Credit 200 and Debit 50 give mande 150. The added line is then Debit
            // 150 on kolId/moinId, and both totals become 200.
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
            voucher.FC_ID = Fc_ID;
            voucher.Pro_ID_VahedMali = Org_ID;
            voucher.Dom_ID_Marja = 1881;
            voucher.Dom_ID_Noe = 440;
            voucher.Dom_ID_Vaziat = 162;
            voucher.Description = "ایجاد بستانکار موازنه برای بستن حساب های موقت ";
            voucher.Tarikh = PersianNowDate.NowInt();
            voucher.Saat = (int)PersianNowDate.NowTimeInt();
            voucher.VoucherItems = new List<VoucherItem>();
            if (VouchersForClose.Count > 0)
            {
                // Lines are ordered by Credit ascending, and ties keep their Debit order because
                // LINQ sorting is stable. Serial numbers 1..n follow that order before account
                // codes and titles are set.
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
        /// The parameter order differs from ClosingPermanentAccountsBll.GetEftetahieh: kolId and
        /// moinId come before fcIdNew. Positional calls written for one class must not be reused
        /// for the other unchanged.
        /// </summary>
        public Voucher GetEftetahieh(int Fc_ID, int orgId, int kolId, int moinId, int fcIdNew, HesabdariDBDataContext db)
        {
            var authBll = new AuthenticationBll(this.CurrentUser);
            if (!authBll.UserAllowed(B_FINANCE_YEAR.Ekhtetami_Dore_Mali_Muqate, db))
            {
                res.FarsiMessage = base.GetLocalResourceMessage(NotAllowedStringId);
                return null;
            }
            List<ClosingTemporaryAccountsView> list = dalClosingTemporaryAccounts.GetClosingAccounts(Fc_ID, orgId, db);
            decimal tafavot = 0;
            VoucherItem vi = null;
            List<VoucherItem> VouchersForClose = new List<VoucherItem>();
            foreach (var item in list)
            {
                // Remind is Credit minus Debit, and a positive value stays a credit line, so each
                // account opens on the side its balance had. These lines get no Title.
                item.Remind = (item.Credit - item.Debit);
                vi = new VoucherItem();
                vi.AI_ID_Kol = item.AI_ID_Kol;
                vi.AI_ID_Moin = item.AI_ID_Moin;
                vi.AI_ID_Taf1 = item.AI_ID_Taf1;
                vi.AI_ID_Taf2 = item.AI_ID_Taf2;
                vi.AI_ID_Taf3 = item.AI_ID_Taf3;
                vi.AI_ID_Taf4 = item.AI_ID_Taf4;
                if (item.Remind > 0)
                {
                    vi.Credit = Math.Abs(item.Remind);
                    vi.Debit = 0;
                    tafavot -= Math.Abs(item.Remind);

                }
                else
                {
                    vi.Credit = 0;
                    vi.Debit = Math.Abs(item.Remind);
                    tafavot += Math.Abs(item.Remind);
                }
                vi.Dom_ID_Marja = 1882;
                VouchersForClose.Add(vi);
            }
            // Balancing works as in GetEkhtetamieh, but the added line has no Title. Example:
            // Credit 300 and Debit 100 give mande 200 and a Debit 200 line.
            var mande = VouchersForClose.Sum(a => a.Credit) - VouchersForClose.Sum(a => a.Debit);
            if (mande != 0)
            {
                vi = new VoucherItem();
                vi.AI_ID_Kol = kolId;
                vi.AI_ID_Moin = moinId;
                vi.Credit = mande < 0 ? Math.Abs(mande) : 0;
                vi.Debit = mande > 0 ? Math.Abs(mande) : 0;
                vi.Dom_ID_Marja = 1882;
                VouchersForClose.Add(vi);
            }
            // The header differs from GetEkhtetamieh: the period is fcIdNew and Tarikh is 0. No
            // Dom_ID_Noe or Saat is set, and lines get no serial numbers or account codes.
            var voucher = new Voucher();
            voucher.FC_ID = fcIdNew;
            voucher.Pro_ID_VahedMali = orgId;
            voucher.Dom_ID_Marja = 1881;
            voucher.Dom_ID_Vaziat = 162;
            voucher.Description = "سند افتتاحیه";
            voucher.Tarikh = 0;
            if (VouchersForClose.Count > 0)
            {
                VouchersForClose = VouchersForClose.OrderBy(a => a.Debit).OrderBy(a => a.Credit).ToList();
                voucher.VoucherItems.AddRange(VouchersForClose);
            }
            return voucher;
        }
    }
}

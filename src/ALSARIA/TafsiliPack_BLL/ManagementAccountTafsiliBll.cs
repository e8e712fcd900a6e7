/*
 * Returns account balance rows from HesabhayeTafsiliBll for a fiscal year, unit and date range,
 * with an optional filter on account type. It also saves a list the caller selects as
 * TafsiliRemind records. Add and GetAllView check the user's remind-accounts permission first and
 * throw HiException with the shared res message if it is missing. CheckValidation passes straight
 * to the data layer with no permission check.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.TafsiliPack_BLL.Dal;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TafsiliPack_BLL
{
    public class ManagementAccountTafsiliBll : BLL
    {
        #region Constructor

        ManagementAccountTafsiliDal dal;

        public ManagementAccountTafsiliBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new ManagementAccountTafsiliDal();
        }

        #endregion

        public bool Add(List<TafsiliRemind> lst, HesabdariDBDataContext db)
        {
            AuthenticationBll bllAuth = new AuthenticationBll(CurrentUser);
            if (!bllAuth.UserAllowed(B_TRANSFER_REMIND_ACCOUNTS.REGISTER_REMIND_ACCOUNTS_1498, db))
            {
                //دسترسی لازم برای ثبت اسناد یادآور ندارید
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // A null or empty list is rejected rather than returning true with nothing saved.
            if (lst == null || !lst.Any())
            {
                //ورودی خالی است
                res.FarsiMessage = FarsiMessages.GetLocalizedString("AT8LAtb98OCCePRp5c");
                res.EnglishMessage = FarsiMessages.GetLocalizedString("H0uBs4E4gO645xVBuX");
                throw new HiException(res);
            }

            // Every row is stamped with the current user and the current date and time before any
            // row is saved, overwriting values the caller set.
            foreach (var item in lst)
            {
                item.CodeKarbar = CurrentUser.ID;
                item.TarikhSabt = PersianNowDate.NowInt();
                item.SaatSabt = PersianNowDate.NowTimeInt();
            }

            TafsiliRemindBll bll = new TafsiliRemindBll(CurrentUser);
            // Rows are saved one by one through TafsiliRemindBll on the caller's db; an exception
            // stops the loop at that row.
            foreach (var item in lst)
            {
                bll.Add(item, db);
            }

            res.FarsiMessage = FarsiMessages.KalaBeAnbarFarestadeShod;
            res.EnglishMessage = FarsiMessages.KalaBeAnbarFarestadeShod;
            return true;
        }

        public List<GardeshHesabMasterView> GetAllView(int fcId, int proIdVahedMali, int TarikhAz, int TarikhEla, List<int> lstTypes, HesabdariDBDataContext db)
        {
            AuthenticationBll bllAuth = new AuthenticationBll(CurrentUser);
            if (!bllAuth.UserAllowed(B_TRANSFER_REMIND_ACCOUNTS.VIEW_REMIND_ACCOUNTS_1500, db))
            {
                //دسترسی مشاهده نسخ اسناد ندارید
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            HesabhayeTafsiliBll bllSanad = new HesabhayeTafsiliBll(CurrentUser);
            List<GardeshHesabMasterView> lstSanad = bllSanad.GetAllMasterView(fcId, proIdVahedMali, TarikhAz, TarikhEla, false, db);

            // A null or empty type list means no filtering; otherwise only rows whose NoeHesab,
            // cast to int, is in the list remain.
            if (lstTypes != null && lstTypes.Any())
            {
                lstSanad = lstSanad.Where(a => lstTypes.Contains((int)a.NoeHesab)).ToList();
            }
            foreach (var al in lstSanad)
            {
                // Nonzero balances, positive or negative, are preselected; zero-balance rows keep
                // the Selected value they came with.
                if (al.Mandeh != 0)
                    al.Selected = true;
            }
            return lstSanad;
        }

        public List<TafsiliValidationModelView> CheckValidation(int fcId, HesabdariDBDataContext db)
        {
            return dal.CheckValidation(fcId, db);
        }
    }
}

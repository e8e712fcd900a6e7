/*
 * Builds goods balances per warehouse for the remind-accounts transfer and registers the rows the
 * user picks as stock entries. Each public method first checks the user's permission through
 * AuthenticationBll. If the permission is missing it puts a message in the shared res and throws
 * HiException. GetAllView groups store cardex movements from KartexAnbarBll into one row per
 * warehouse, item, unit, restoration, size and color, and works out a net quantity and an average
 * price for each. GetAllView2 takes its rows and average prices from the data layer instead. Add
 * stamps each KalaDarAnbar row and saves it through KalaDarAnbarBll on the caller's data context.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Store.Report_BLL;
using ALSARIA.TafsiliPack_BLL.Dal;
using ALSARIA.TafsiliPack_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TafsiliPack_BLL
{
    public class ManagementAccountGoodsBll : BLL
    {
        #region Constructor


        /// <summary>
        /// Data-access object created once per instance; GetAllView2 gets both its row list and its
        /// average prices from it.
        /// </summary>
        ManagementAccountGoodsDal dal;

        public ManagementAccountGoodsBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new ManagementAccountGoodsDal();
        }

        #endregion

        public bool Add(List<KalaDarAnbar> lst, HesabdariDBDataContext db)
        {
            AuthenticationBll bllAuth = new AuthenticationBll(CurrentUser);
            // Permission is checked before the input, so a caller without the right gets the
            // permission message even when the list is empty.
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

            KalaDarAnbarBll bll = new KalaDarAnbarBll(CurrentUser);
            foreach (var item in lst)
            {
                // Every row's Dom_ID_RestorationCode is overwritten with 788 before saving,
                // whatever value the caller set.
                item.Dom_ID_RestorationCode = 788;
                // Each row goes through KalaDarAnbarBll.Add on the caller's db, so that class's
                // own rules apply per row; an exception stops the loop at that row.
                bll.Add(item, db);
            }

            res.FarsiMessage = FarsiMessages.KalaBeAnbarFarestadeShod;
            res.EnglishMessage = FarsiMessages.KalaBeAnbarFarestadeShod;
            return true;
        }

        public List<ManagementAccountGoodsView> GetAllView2(int fcId, int proIdVahedMali, int TarikhEla, List<int> lstGroups, HesabdariDBDataContext db)
        {
            AuthenticationBll bllAuth = new AuthenticationBll(CurrentUser);
            if (!bllAuth.UserAllowed(B_TRANSFER_REMIND_ACCOUNTS.VIEW_REMIND_ACCOUNTS_1500, db))
            {
                //دسترسی مشاهده نسخ اسناد ندارید
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            List<ManagementAccountGoodsView> lst = dal.GetAllList(fcId, proIdVahedMali, TarikhEla, lstGroups, db);

            // Averages come back in one call for the whole fiscal year, unit and date, and are
            // then matched to rows in memory.
            List<F_T_GetMianginPriceResult> lstAvg = dal.F_T_GetMianginPrice(fcId, proIdVahedMali, TarikhEla, db);
            foreach (var ms in lst)
            {
                // Matches on both item and warehouse; a row with no match keeps the AvgPrice the
                // data layer gave it, and a null average becomes 0.
                var avg = lstAvg.FirstOrDefault(a => a.Kal_ID == ms.Kal_ID && a.Pro_ID_Anbar == ms.Pro_ID_Anbar);
                if (avg != null)
                    ms.AvgPrice = avg.AvgPrice.GetValueOrDefault();
            }

            return lst;
        }

        public List<ManagementAccountGoodsView> GetAllView(int fcId, int proIdVahedMali, int TarikhEla, List<int> lstGroups, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuth = new AuthenticationBll(CurrentUser);
            if (!bllAuth.UserAllowed(B_TRANSFER_REMIND_ACCOUNTS.VIEW_REMIND_ACCOUNTS_1500, db))
            {
                //دسترسی مشاهده نسخ اسناد ندارید
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            //گردش کردکس
            KartexAnbarBll bllGerdesh = new KartexAnbarBll(CurrentUser);
            // The filter limits movements to the fiscal year and organization and leaves out
            // deleted invoices.
            Store.Report_BLL.Models.Automatic.StoreCardexFilterView f = new Store.Report_BLL.Models.Automatic.StoreCardexFilterView
            {
                Fc_ID = fcId,
                Org_ID = proIdVahedMali,
                WithDeletedFactor = false
            };
            List<Store.Report_BLL.Models.KartexAnbar> lstAll = bllGerdesh.GetList(f, false, db);

            List<ManagementAccountGoodsView> lst = new List<ManagementAccountGoodsView>();

            // One output row per distinct mix of warehouse, item, unit, restoration, size and
            // color; a change in any of these keys splits the balance into separate rows.
            var lstGrp = lstAll.GroupBy(a => new
            {
                Anb_ID = a.Pro_ID_Anbar,
                a.Kal_ID,
                a.Pro_ID_Unit,
                a.Dom_ID_Restoration,
                a.Pro_ID_Size,
                a.Pro_ID_Color
            });


            // Lookup lists are loaded once before the loop so titles are resolved in memory rather
            // than once per group.
            List<ALSARIA.Common_BLL.Models.AnbarView> lstAnbar = new AnbarBll(CurrentUser).GetAll(db);
            List<Domain> lstKarton = new DomainBll(CurrentUser).GetByDom_ID(Domains.D_GOODS_RESTORATION_DEPT_787, db);

            List<IDCodeTitleView> lstProSize = new Properties_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.P2_ANDAZEH_SIZE_Code_1335).GetCodeTitleView(db);
            List<IDCodeTitleView> lstProClr = new Properties_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.P3_RANG_COLOR_Code_1319).GetCodeTitleView(db);

            foreach (var g in lstGrp)
            {
                var totQ = g.Sum(a => a.MeghdarVaredeh);
                var totQOut = g.Sum(a => a.MeghdarSadereh);

                // Money totals multiply each row's incoming or outgoing amount by that row's
                // Meghdar.
                var totPriceIn = g.Sum(a => a.MablaghVaredeh * (decimal)a.Meghdar);
                var totPriceOut = g.Sum(a => a.MablaghSadereh * (decimal)a.Meghdar);

                ManagementAccountGoodsView ms = new ManagementAccountGoodsView();
                ms.Selected = true;
                ms.Kal_ID = g.Key.Kal_ID;
                // Code and title come from the first cardex row in lstAll with the same item ID,
                // not only from rows in this group.
                ms.Kal_Code = lstAll.FirstOrDefault(x => x.Kal_ID == g.Key.Kal_ID).Kal_Code;
                ms.Kal_Title = lstAll.FirstOrDefault(a => a.Kal_ID == g.Key.Kal_ID).Kal_Title;

                ms.Pro_ID_Anbar = g.Key.Anb_ID;
                ms.Pro_ID_Unit = g.Key.Pro_ID_Unit;
                ms.Pro_Code_Anbar = lstAnbar.FirstOrDefault(x => x.ID == g.Key.Anb_ID).Code;
                ms.Pro_Title_Anbar = lstAnbar.FirstOrDefault(a => a.ID == g.Key.Anb_ID).Name;

                ms.Dom_ID_Restoration = g.Key.Dom_ID_Restoration;
                ms.Dom_Title_Restoration = lstKarton.Where(x => x.ID == ms.Dom_ID_Restoration).Select(x => x.Title).FirstOrDefault();

                ms.Pro_ID_Size = g.Key.Pro_ID_Size;
                ms.Pro_ID_Color = g.Key.Pro_ID_Color;
                // Size and color titles are looked up only for IDs above zero; a zero ID leaves
                // the title unset.
                if (ms.Pro_ID_Size > 0)
                    ms.Pro_Title_Size = lstProSize.FirstOrDefault(x => x.ID == ms.Pro_ID_Size).Title;
                if (ms.Pro_ID_Color > 0)
                    ms.Pro_Title_Color = lstProClr.FirstOrDefault(x => x.ID == ms.Pro_ID_Color).Title;

                // Example: incoming 10 and outgoing 4 give Quantity 6; price totals of 1000 and
                // 300 give AvgPrice (1000 - 300) / 6 ≈ 116.67. A zero quantity sets AvgPrice to 0
                // instead of dividing by zero.
                ms.Quantity = totQ - totQOut;
                if (ms.Quantity != 0)
                    ms.AvgPrice = (totPriceIn - totPriceOut) / (decimal)ms.Quantity;
                else
                    ms.AvgPrice = 0;

                // Rows with zero or negative stock are still returned but start unselected.
                if (ms.Quantity <= 0)
                    ms.Selected = false;

                lst.Add(ms);
            }
            return lst;
        }
    }
}

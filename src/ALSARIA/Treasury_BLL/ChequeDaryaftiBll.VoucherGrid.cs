/*
 * Defines the grid columns for received-cheque vouchers and validates a voucher before it is
 * saved. InitGrid builds the column list with no database access. CheckFormField takes the model,
 * the form action and a data context. It runs its checks in a fixed order and throws HiException
 * at the first failure, so the caller sees one message at a time. Two checks need the data
 * context: the debit detail account is loaded through HesabhayeTafsiliBll, and on edit the stored
 * voucher is reloaded through the receipt DAL.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Treasury_BLL;
using ALSARIA.Treasury_DAL;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Treasury_BLL
{
    /// <summary>
    /// Received-cheque variant of DaryaftPardakhtBll. Its base is tied to
    /// NoeBargehDaryaftPardakht.ChequeDaryafti, and it adds the cheque-specific column layout and
    /// field checks.
    /// </summary>
    public class ChequeDaryaftiBll: DaryaftPardakhtBll
    {
        /// <summary>
        /// Receipt-voucher DAL built for the current user. Only the edit check uses it, to reread
        /// the saved voucher.
        /// </summary>
        BargehDaryaftDal _bargehDaryaftDal;
        public ChequeDaryaftiBll(CurrentUserView currentUser)
            :base(currentUser, NoeBargehDaryaftPardakht.ChequeDaryafti)
        {
            _bargehDaryaftDal = new BargehDaryaftDal(currentUser);
        }

        /// <summary>
        /// The order of the entries is the order of the columns. NameEnglishCol is the bound
        /// property name and NameFarsiCol is the header caption. This list has 19 columns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> list = new List<IntializeGrid>();
            // The only editable column is a checkbox with no caption, which lets rows be ticked in
            // the grid.
            list.Add(new IntializeGrid { NameEnglishCol = "State", NameFarsiCol = "", CanEdit = true, ColumnType = JanusColumnType.CheckBox });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomarehSanad", NameFarsiCol = "شماره سند" });
            list.Add(new IntializeGrid { NameEnglishCol = "TarikhVosool", NameFarsiCol = "تاریخ وصول" });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomareHesab", NameFarsiCol = "شماره چک" });
            list.Add(new IntializeGrid { NameEnglishCol = "BankName", NameFarsiCol = "نام بانک" });
            list.Add(new IntializeGrid { NameEnglishCol = "Sharh", NameFarsiCol = "شرح" });
            list.Add(new IntializeGrid { NameEnglishCol = "VaziatSanad", NameFarsiCol = "وضعیت سند" });
            list.Add(new IntializeGrid { NameEnglishCol = "VahedMali", NameFarsiCol = "واحد مالی" });
            list.Add(new IntializeGrid { NameEnglishCol = "NumberSanad", NameFarsiCol = "شماره سیستمی" });
            // SumCol marks the amount column for a total. No other column here sets it.
            list.Add(new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            list.Add(new IntializeGrid { NameEnglishCol = "NoeSanadMoaser", NameFarsiCol = "نوع سند معاوضه" });
            list.Add(new IntializeGrid { NameEnglishCol = "Names", NameFarsiCol = "بستانکار" });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomareHesabe", NameFarsiCol = "شماره حساب" });
            list.Add(new IntializeGrid { NameEnglishCol = "MablaghEzafe", NameFarsiCol = "مبلغ اضافه" });
            list.Add(new IntializeGrid { NameEnglishCol = "ArzTitle", NameFarsiCol = "ارز" });
            list.Add(new IntializeGrid { NameEnglishCol = "Pish_NoAvarez", NameFarsiCol = "پیش نویس اسناد عوارض" });
            list.Add(new IntializeGrid { NameEnglishCol = "ArzMablagh", NameFarsiCol = "مبلغ ارزی" });
            list.Add(new IntializeGrid { NameEnglishCol = "HavaleHesabAsnadRed", NameFarsiCol = "حواله حسابداری سند خورده" });
            list.Add(new IntializeGrid { NameEnglishCol = "Pish_NoGhateeSanad", NameFarsiCol = "پیش نویس قطعی سازی سند" });

            // تنظیم عرض مناسب
            foreach (var item in list)
            {
                // Runs after the list is built, so every column gets the same width of 100
                // whatever its content.
                item.Width = 100;
            }

            return list;
        }

        /// <summary>
        /// Returns true only when every check passes and never returns false, so callers only need
        /// to catch HiException. Each failure writes its message to res before throwing. Ids,
        /// document number and dates come first, then the cheque's number, bank and branch, then
        /// both detail accounts and the amount. The edit-only checks run last.
        /// </summary>
        public bool CheckFormField(DaryaftPardakht model, FormActionType actionType, HesabdariDBDataContext db)
        {
            #region Validation

            if (model == null)
            {
                res.FarsiMessage = "هیچ شیئی برای تایید وجود ندارد";
                throw new HiException(res);
            }
            if (model.FC_ID == 0)
            {
                res.FarsiMessage = "سال مالی ارسال نشده است";
                throw new HiException(res);
            }
            if (model.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "واحد مالی ارسال نشده است";
                throw new HiException(res);
            }
            if (!model.Taf_ID_BedehKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.ShomarehSanad))
            {
                res.FarsiMessage = "شماره سند ارسال نشده است";
                throw new HiException(res);
            }
            if (!PersianNowDate.IsValidDate(model.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }


            // The due date is coalesced to 0 (an invalid date) so that IsValidDate is never passed
            // null. The voucher date on the line above is passed as it is.
            if (!PersianNowDate.IsValidDate(model.TarikheVosool ?? 0))
            {
                res.FarsiMessage = "تاریخ وصول اشتباه است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.ShomareHesab))
            {
                res.FarsiMessage = "شماره چک ارسال نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.NameBank))
            {
                res.FarsiMessage = "نام بانک ارسال نشده است";
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(model.NameShobe))
            {
                res.FarsiMessage = "نام شعبه ارسال نشده است";
                throw new HiException(res);
            }
            if (!model.Taf_ID_BestanKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }
            // Lifted comparison: a null Mablagh makes `== 0` false, so the HasValue clause is what
            // rejects a missing amount. Negative amounts pass this check.
            if (model.Mablagh == 0 || !model.Mablagh.HasValue)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }

            // The `?? 0` fallback is never reached, because a missing debit id was already
            // rejected above. The loaded account must belong to the Bank group. For example, an
            // account whose Dom_ID_Noe is the Cheque group fails here.
            Tafsili tafBedehkar = new HesabhayeTafsiliBll(CurrentUser).GetByID(model.Taf_ID_BedehKar ?? 0, db);
            if (tafBedehkar.Dom_ID_Noe != (int)TafsiliGroupType.Bank)
            {
                res.FarsiMessage = "حساب بدهکار از نوع بانک نمی باشد";
                throw new HiException(res);
            }

            if (actionType == FormActionType.Edit)
            {
                // This check reads the stored status, not the one carried by the incoming model,
                // and a status of 102 blocks the edit. New vouchers skip it.
                DaryaftPardakht storedValue = _bargehDaryaftDal.GetByID(model.ID, db);
                if (storedValue.Dom_ID_Vaziat.HasValue)
                {
                    if (storedValue.Dom_ID_Vaziat.Value == 102)
                    {
                        res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                        throw new HiException(res);
                    }
                }
                // The same stored voucher is checked, so a warehouse-receipt link (Bar_ID) set in
                // the database blocks the edit even if the submitted model does not carry it.
                if (storedValue.Bar_ID.HasValue)
                {
                    res.FarsiMessage = "به چک صادره در رسید انبار وارد شده است و امکان ویرایش آن وجود ندارد";
                    throw new HiException(res);
                }
            }



            #endregion
            return true;
        }
    }
}

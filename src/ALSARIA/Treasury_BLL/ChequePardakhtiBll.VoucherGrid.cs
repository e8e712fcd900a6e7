/*
 * Defines the grid columns for issued-cheque vouchers and validates a voucher before it is saved.
 * It mirrors the received-cheque logic with a different column set and different rules. It checks
 * the issue date instead of a due date and does not require bank or branch names. It also checks
 * that the credit detail account, rather than the debit one, belongs to the Cheque group. On edit
 * it reads the stored record through the payment-voucher DAL.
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
    /// Issued-cheque variant of DaryaftPardakhtBll. Its base is tied to
    /// NoeBargehDaryaftPardakht.ChequePardakhti.
    /// </summary>
    public class ChequePardakhtiBll: DaryaftPardakhtBll
    {
        /// <summary>
        /// Payment-voucher DAL for the current user. It is used only by the edit-time
        /// warehouse-receipt check.
        /// </summary>
        BargehPardakhtDal _bargehDal;
        public ChequePardakhtiBll(CurrentUserView currentUser)
            :base(currentUser, NoeBargehDaryaftPardakht.ChequePardakhti)
        {
            _bargehDal = new BargehPardakhtDal(currentUser);
        }

        /// <summary>
        /// The column order follows the list order. This list has 17 columns. It adds a
        /// warehouse-receipt cheque status column and drops the due date, description, voucher
        /// status and financial unit columns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> list = new List<IntializeGrid>();
            list.Add(new IntializeGrid { NameEnglishCol = "State", NameFarsiCol = "", CanEdit = true, ColumnType = JanusColumnType.CheckBox });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomarehSanad", NameFarsiCol = "شماره سند" });
            list.Add(new IntializeGrid { NameEnglishCol = "TarikhSodoor", NameFarsiCol = "تاریخ صدور" });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomareHesab", NameFarsiCol = "شماره چک" });
            list.Add(new IntializeGrid { NameEnglishCol = "BankName", NameFarsiCol = "نام بانک" });
            list.Add(new IntializeGrid { NameEnglishCol = "NumberSanad", NameFarsiCol = "شماره سیستمی" });
            // The amount is again the only column that is totalled.
            list.Add(new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            list.Add(new IntializeGrid { NameEnglishCol = "NoeSanadMoaser", NameFarsiCol = "نوع سند معاوضه" });
            list.Add(new IntializeGrid { NameEnglishCol = "Names", NameFarsiCol = "بدهکار" });
            list.Add(new IntializeGrid { NameEnglishCol = "ShomareHesabe", NameFarsiCol = "شماره حساب" });
            list.Add(new IntializeGrid { NameEnglishCol = "MablaghEzafe", NameFarsiCol = "مبلغ اضافه" });
            list.Add(new IntializeGrid { NameEnglishCol = "ArzTitle", NameFarsiCol = "ارز" });
            list.Add(new IntializeGrid { NameEnglishCol = "ArzMablagh", NameFarsiCol = "مبلغ ارزی" });
            list.Add(new IntializeGrid { NameEnglishCol = "BargehCheckOutputTitle", NameFarsiCol = "وضعیت چک رسید انبار" });
            list.Add(new IntializeGrid { NameEnglishCol = "Pish_NoAvarez", NameFarsiCol = "پیش نویس اسناد عوارض" });
            list.Add(new IntializeGrid { NameEnglishCol = "HavaleHesabAsnadRed", NameFarsiCol = "حواله حسابداری سند خورده" });
            list.Add(new IntializeGrid { NameEnglishCol = "Pish_NoGhateeSanad", NameFarsiCol = "پیش نویس قطعی سازی سند" });

            // تنظیم عرض مناسب
            foreach (var item in list)
            {
                // Applies the same fixed width to every column after the list is built.
                item.Width = 100;
            }

            return list;
        }

        /// <summary>
        /// Throws HiException with a message in res at the first failed check and otherwise returns
        /// true. A cheque number, bank name and branch name are not required here.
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


            // The issue date is coalesced to 0 (an invalid date) before validation, so a null never
            // reaches IsValidDate.
            if (!PersianNowDate.IsValidDate(model.TarikhSodoor ?? 0))
            {
                res.FarsiMessage = "تاریخ صدور اشتباه است";
                throw new HiException(res);
            }
            
            if (!model.Taf_ID_BestanKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }
            // A null amount passes `== 0` as false and is caught by the HasValue clause. Zero is
            // rejected and negative values pass.
            if (model.Mablagh == 0 || !model.Mablagh.HasValue)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }

            // The credit-side account is the one checked here and must be in the Cheque group. The
            // `?? 0` fallback cannot apply after the HasValue check above.
            Tafsili tafBestankar = new HesabhayeTafsiliBll(CurrentUser).GetByID(model.Taf_ID_BestanKar ?? 0, db);
            if (tafBestankar.Dom_ID_Noe != (int)TafsiliGroupType.Cheque)
            {
                res.FarsiMessage = "حساب بستانکار از نوع چک نمی باشد";
                throw new HiException(res);
            }

            if (actionType == FormActionType.Edit)
            {
                DaryaftPardakht storedValue = _bargehDal.GetByID(model.ID, db);
                if (storedValue.Dom_ID_Vaziat.HasValue)
                {
                    // This uses the stored status, not the one sent with the model, and status
                    // 102 stops the edit.
                    if (storedValue.Dom_ID_Vaziat.Value == 102)
                    {
                        res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                        throw new HiException(res);
                    }
                }
                // A stored Bar_ID on the same saved voucher means it is already linked to a
                // warehouse receipt, so the edit is refused.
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

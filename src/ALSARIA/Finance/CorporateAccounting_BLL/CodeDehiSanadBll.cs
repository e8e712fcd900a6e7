using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using System;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// کدهای ردیف رفرنس سند
    /// </summary>
    public class CodeDehiSanadBll : BLL
    {

        CodeDehiSanadDal CodeDehiSanadDal;

        /// <summary>
        /// سازنده کلاس کدهای رفرنس سند
        /// </summary>
        /// <param name="currentUser"></param>
        public CodeDehiSanadBll(CurrentUserView currentUser) : base(currentUser)
        {
            CheckHasPersianYear();
            CodeDehiSanadDal = new CodeDehiSanadDal();
        }

        #region AddSanadRefrence

        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه حواله انبار
        /// </summary>
        /// <param name="CodeBaregh">کد مرجع انبار</param>
        /// <param name="CodeSanad">کد سند حسابداری سند</param>
        /// <returns>درستی یا عدم درستی</returns>
        public bool AddSanad_Bargeh(int CodeBaregh, int CodeSanad, HesabdariDBDataContext db)
        {
            // A reference row links one voucher to one source record. Only the warehouse-slip key
            // and the voucher key are filled here; every other source key stays unset.
            SanadRefrenceID model = new SanadRefrenceID();
            model.Bar_ID = CodeBaregh;
            model.San_ID = CodeSanad;
            // Any exception from the insert becomes a false return, with the exception text placed
            // in LastOperationResult.EnglishMessage instead of being rethrown.
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }

        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه حواله انبار
        /// </summary>
        /// <param name="model"></param>
        /// <param name="lstBargehIds"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool AddSanad_Bargeh(Sanad model, List<int> lstBargehIds, HesabdariDBDataContext db)
        {
            var SanadBll = new SanadBll(CurrentUser);
            // The voucher must be added before the loop, because each reference row reads model.ID
            // as its San_ID and relies on Add having assigned it.
            SanadBll.Add(model, db);
            // With an empty id list, the voucher is still added, no references are written, and
            // the method returns true. For each id, the link row is added first, then the slip's
            // state is set to SanadShode, both in the same db context.
            foreach (var item in lstBargehIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.Bar_ID = item;
                SanadRefrenceID.San_ID = model.ID;
                CodeDehiSanadDal.Add(SanadRefrenceID, db);
                CodeDehiSanadDal.UpdateVaziatBargeh(item, VaziatBargeh.SanadShode, db);

            }
            return true;
        }

        public bool AddSanad_TolidDetail(Sanad model, List<int> lstProductDetailIds, HesabdariDBDataContext db)
        {
            var SanadBll = new SanadBll(CurrentUser);
            // This follows the same order as the slip overload: voucher first, so model.ID exists,
            // then one reference per production detail. Production details get no state change
            // here.
            SanadBll.Add(model, db);
            foreach (var item in lstProductDetailIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.ProductDetail_ID = item;
                SanadRefrenceID.San_ID = model.ID;
                CodeDehiSanadDal.Add(SanadRefrenceID, db);
            }
            return true;
        }

        public bool AddSanad_ConvertGoods(Sanad model, List<int> lstConvertGoodDetailIds, HesabdariDBDataContext db)
        {
            var SanadBll = new SanadBll(CurrentUser);
            // Same pattern for goods conversion: each reference sets only ConvertGood_ID and
            // San_ID, and no source state is updated.
            SanadBll.Add(model, db);
            foreach (var item in lstConvertGoodDetailIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.ConvertGood_ID = item;
                SanadRefrenceID.San_ID = model.ID;
                CodeDehiSanadDal.Add(SanadRefrenceID, db);
            }
            return true;
        }




        /// <summary>
        /// درج سند حسابداری با تفصیلی
        /// </summary>
        /// <param name="Taf_ID">شناسه تفصیلی</param>
        /// <param name="San_ID">شناسه سند</param>
        /// <returns>موفق یا ناموفق</returns>
        public bool AddSanad_Tafsili(long Taf_ID, int San_ID, HesabdariDBDataContext db)
        {
            // This overload has no try/catch, so an exception from the insert reaches the caller
            // instead of becoming false. Note that Taf_ID is a long, unlike the other source keys.
            SanadRefrenceID model = new SanadRefrenceID();

            model.Taf_ID = Taf_ID;
            model.San_ID = San_ID;

            return CodeDehiSanadDal.Add(model, db);
        }

        /// <summary>
        /// درج سند حسابداری با کالا
        /// </summary>
        /// <param name="KDA_ID">شناسه کالا در انبار</param>
        /// <param name="San_ID">شناسه سند</param>
        /// <returns>موفق یا ناموفق</returns>
        public bool AddSanad_KalaDarAnbar(int KDA_ID, int San_ID, HesabdariDBDataContext db)
        {
            // This also has no try/catch. Only KalDarAnbar_ID and San_ID are set on the new
            // reference row.
            SanadRefrenceID model = new SanadRefrenceID();

            model.KalDarAnbar_ID = KDA_ID;

            model.San_ID = San_ID;

            return CodeDehiSanadDal.Add(model, db);
        }

        public bool AddSanad_EstelakAmval(int CodeEstelak, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }
        /// <summary>
        /// درج سند حسابداری با کالا مصرفی تولید
        /// </summary>
        /// <param name="CodeUseProductionKala">کد کالای تولیدی مصرفی</param>
        /// <param name="CodeSanad">کد سند</param>
        /// <param name="db">دیتا کانتکست تراکنش</param>
        /// <returns>وضغیت موفق یا ناموفق</returns>
        public bool AddSanad_UseProductionKala(int CodeUseProductionKala, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }

        }


        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه دریافت و پرداخت
        /// </summary>
        /// <param name="CodeDaryaftPardakht">کد مرجع دریافت و پرداخت</param>
        /// <param name="CodeSanad">کد سند حسابداری سند</param>
        /// <returns>درستی یا عدم درستی</returns>
        public bool AddSanad_DaryaftPardakht(int CodeDaryaftPardakht, int CodeSanad, HesabdariDBDataContext db)
        {
            // The single-record form only links the two ids and never changes the receipt/payment
            // state; the list overload below is the one that marks it SanadShode.
            SanadRefrenceID model = new SanadRefrenceID();
            model.DaryaftPardakht_ID = CodeDaryaftPardakht;
            model.San_ID = CodeSanad;
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }

        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه دریافت و پرداخت
        /// </summary>
        /// <param name="model">سند حسابداری</param>
        /// <param name="lstDaryaftPardakhtIds">شناسه های دریافت و پرداخت</param>
        /// <returns>درستی یا عدم درستی</returns>
        public bool AddSanad_DaryaftPardakht(Sanad model, List<int> lstDaryaftPardakhtIds, HesabdariDBDataContext db)
        {
            var SanadBll = new SanadBll(CurrentUser);
            // Voucher first, so model.ID is available. Then, for each receipt/payment id, a link
            // row is added and the record is marked SanadShode, in that order.
            SanadBll.Add(model, db);
            foreach (var item in lstDaryaftPardakhtIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.DaryaftPardakht_ID = item;
                SanadRefrenceID.San_ID = model.ID;
                CodeDehiSanadDal.Add(SanadRefrenceID, db);
                CodeDehiSanadDal.UpdateVaziatDaryaftPardakht(item, VaziatBargeh.SanadShode, db);

            }
            return true;
        }

        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه گردش چک
        /// </summary>
        /// <param name="model">سند حسابداری</param>
        /// <param name="lstGardeshIds">شناسه های گردش چک</param>
        /// <returns>درستی یا عدم درستی</returns>
        public bool AddSanad_GardesheChek(Sanad model, List<int> lstGardeshIds, HesabdariDBDataContext db)
        {
            var SanadBll = new SanadBll(CurrentUser);
            // Same sequence for cheque movements: add the link row, then mark the movement
            // SanadShode. An empty list leaves only the voucher and still returns true.
            SanadBll.Add(model, db);
            foreach (var item in lstGardeshIds)
            {
                SanadRefrenceID SanadRefrenceID = new SanadRefrenceID();
                SanadRefrenceID.GardesheChek_ID = item;
                SanadRefrenceID.San_ID = model.ID;
                CodeDehiSanadDal.Add(SanadRefrenceID, db);
                CodeDehiSanadDal.UpdateVaziatSanadGardesheChek(item, VaziatBargeh.SanadShode, db);

            }
            return true;
        }

        /// <summary>
        /// افزودن کد ترتیب سند به مشخصه گردش چک
        /// </summary>
        /// <param name="CodeGardesheChek">کد مرجع گردش چک</param>
        /// <param name="CodeSanad">کد سند حسابداری سند</param>
        /// <returns>درستی یا عدم درستی</returns>
        public bool AddSanad_GardesheChek(int CodeGardesheChek, int CodeSanad, HesabdariDBDataContext db)
        {
            // This links one cheque movement to an existing voucher without changing the
            // movement's state. Insert errors come back as false with the text in EnglishMessage.
            SanadRefrenceID model = new SanadRefrenceID();
            model.San_ID = CodeSanad;
            model.GardesheChek_ID = CodeGardesheChek;

            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }

        }

        public bool AddSanad_AnbarGardani(int CodeAnbarGardani, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }

        public bool AddSanad_Tolid(int Prod_ID, int San_ID, HesabdariDBDataContext db)
        {
            // This is the single production link. Exceptions are turned into false the same way as
            // the other single-id overloads.
            SanadRefrenceID model = new SanadRefrenceID();
            model.San_ID = San_ID;
            model.Prod_ID = Prod_ID;
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }

        public bool AddSanad_MohasebehHoghoogh(int CodeHoghoogh, int CodeSanad, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = new SanadRefrenceID();
            try
            {
                return CodeDehiSanadDal.Add(model, db);
            }
            catch (Exception ex)
            {
                LastOperationResult.EnglishMessage = ex.Message;
                return false;

            }
        }
        #endregion

        #region DeleteSanadRefrence
        /// <summary>
        /// حذف سند بر اساس کد مرجع بارگه
        /// </summary>
        /// <param name="CodeBargeh">کد مرجع بارگه</param>
        /// <returns>موفق و ناموفق</returns>
        public bool DeleteByCodeBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            // These delete methods are pass-throughs; which reference rows are removed for a given
            // key is decided entirely by the DAL.
            return CodeDehiSanadDal.DeleteByBar_ID(CodeBargeh, db);
        }

        /// <summary>
        /// حذف سند بر اساس کد مرجع DaryaftPardakht
        /// </summary>
        /// <param name="CodeDaryaftPardakht">کد مرجع DaryaftPardakht</param>
        /// <returns>موفق و ناموفق</returns>
        public bool DeleteByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.DeleteByCodeDaryaftPardakht(CodeDaryaftPardakht, db);
        }

        /// <summary>
        /// حذف سند بر اساس شناسه سند
        /// </summary>
        /// <param name="CodeSanad">کد سند</param>
        /// <returns>موفق و ناموفق</returns>
        public bool DeleteBySanad_ID(int CodeSanad, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.DeleteBySanad_ID(CodeSanad, db);
        }
        /// <summary>
        /// حذف سند بر اساس کد مرجع گردش چک
        /// </summary>
        /// <param name="CodeGardesheChek">کد مرجع گردش چک</param>
        /// <returns>موفق و ناموفق</returns>
        public bool DeleteByCodeGardeshChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.DeleteByCodeGardesheChek(CodeGardesheChek, db);
        }

        #endregion

        #region GetSanadRefrence
        /// <summary>
        /// دریافت کد ترتیب سند بر اساس کد مرجع بارگه
        /// </summary>
        /// <param name="barId">شناسه بارگه</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByBargeh_ID(int barId, HesabdariDBDataContext db)
        {
            // A missing reference comes back as null. The null test here only passes the DAL
            // result through.
            SanadRefrenceID model = CodeDehiSanadDal.GetByBargeh_ID(barId, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس شناسه مانده تفصیلی
        /// </summary>
        /// <param name="trId">شناسه مانده تفصیلی</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByTafsiliRemind_ID(int trId, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByTafsiliRemind_ID(trId, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس شناسه کالا در انبار
        /// </summary>
        /// <param name="kdaId">شناسه کالا در انبار</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByKalaDarAnbar_ID(int kdaId, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByKalaDarAnbar_ID(kdaId, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس شناسه سند تعدادی کالا
        /// </summary>
        /// <param name="sdaId">شناسه سند تعدادی کالا</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByStoreDocumentAccount_ID(int sdaId, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByStoreDocumentAccount_ID(sdaId, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس شناسه سند تجاری
        /// </summary>
        /// <param name="csId">شناسه سند تجاری</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByCommercialStore_ID(int csId, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByCommercialStore_ID(csId, db);
            if (model == null)
                return null;

            return model;
        }
        /// <summary>
        /// دریافت کد ترتیب سند بر اساس شناسه جزء تولید
        /// </summary>
        /// <param name="pdId">شناسه جزء تولید</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByProductDetail_ID(int pdId, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByProductDetail_ID(pdId, db);
            if (model == null)
                return null;

            return model;
        }

        public SanadRefrenceID GetByCodeUseProductionKala(int CodeUseKala, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByCodeUseProductionKala(CodeUseKala, db);
            if (model == null)
                return null;

            return model;
        }

        public SanadRefrenceID GetByCodeEstelakAmval(int CodeEstelak, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByCodeEstelakAmval(CodeEstelak, db);
            if (model == null)
                return null;

            return model;
        }

        public List<SanadRefrenceID> GetByCodeBargehAll(int CodeBargeh, HesabdariDBDataContext db)
        {
            // A list lookup can also return null rather than an empty list when the DAL does, so
            // callers must check both cases.
            List<SanadRefrenceID> model = CodeDehiSanadDal.GetByCodeBargehAll(CodeBargeh, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس کد مرجع CodeDaryaftPardakht
        /// </summary>
        /// <param name="CodeDaryaftPardakht">کد CodeDaryaftPardakht</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByCodeDaryaftPardakht(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            SanadRefrenceID model = CodeDehiSanadDal.GetByCodeDaryaftPardakht(CodeDaryaftPardakht, db);
            if (model == null)
                return null;

            return model;
        }

        /// <summary>
        /// دریافت کدهای ترتیب سند بر اساس کد مرجع دریافت و پرداخت
        /// </summary>
        /// <param name="CodeDaryaftPardakht">کد دریافت و پرداخت</param>
        /// <returns>کد ترتیب سند</returns>
        public List<SanadRefrenceID> GetByCodeDaryaftPardakhtAll(int CodeDaryaftPardakht, HesabdariDBDataContext db)
        {
            List<SanadRefrenceID> model = CodeDehiSanadDal.GetByCodeDaryaftPardakhtAll(CodeDaryaftPardakht, db);
            if (model == null)
                return null;

            return model;
        }

        public List<SanadRefrenceID> GetByCodeAnbarGardaniAll(int CodeAnbarGardani, HesabdariDBDataContext db)
        {
            List<SanadRefrenceID> model = CodeDehiSanadDal.GetByCodeAnbarGardaniAll(CodeAnbarGardani, db);
            if (model == null)
                return null;

            return model;
        }

        public List<SanadRefrenceID> GetByCodeTolidAll(int Prod_ID, HesabdariDBDataContext db)
        {
            List<SanadRefrenceID> model = CodeDehiSanadDal.GetByCodeTolidAll(Prod_ID, db);
            if (model == null)
                return null;

            return model;
        }

        public List<SanadRefrenceID> GetAllProductDetailByProd_ID(int productId, HesabdariDBDataContext db)
        {
            List<SanadRefrenceID> model = CodeDehiSanadDal.GetAllProductDetailByProd_ID(productId, db);
            if (model == null)
                return null;

            return model;
        }

        public SanadRefrenceID GetByCodeHoghoogh(int CodeBargeh, HesabdariDBDataContext db)
        {
            // The payroll and cheque lookups below return the DAL result directly, with no null
            // handling at this layer.
            return CodeDehiSanadDal.GetByCodeHoghoogh(CodeBargeh, db);
        }

        public List<SanadRefrenceID> GetByCodeHoghooghAll(int CodeBargeh, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.GetByCodeHoghooghAll(CodeBargeh, db);
        }
        /// <summary>
        /// دریافت کد ترتیب سند بر اساس کد سند
        /// </summary>
        /// <param name="San_ID">کد سند</param>
        /// <returns>کد ترتیب سند</returns>
        public List<SanadRefrenceID> GetByIDSanad(int San_ID, HesabdariDBDataContext db)
        {
            // One voucher can carry many reference rows, one per linked source, so this returns a
            // list.
            return CodeDehiSanadDal.GetByIDSanad(San_ID, db);
        }

        /// <summary>
        /// دریافت کد ترتیب سند بر اساس کد مرجع گردش چک
        /// </summary>
        /// <param name="CodeGardesheChek">کد گردش چک</param>
        /// <returns>کد ترتیب سند</returns>
        public SanadRefrenceID GetByCodeGardeshChek(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.GetByCodeGardesheChek(CodeGardesheChek, db);
        }

        public List<SanadRefrenceID> GetByCodeGardeshChekAll(int CodeGardesheChek, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.GetByCodeGardesheChekAll(CodeGardesheChek, db);
        }
        #endregion

        #region ExistSanadRefrence

        /// <summary>
        /// شناسه بارگه
        /// </summary>
        /// <param name="CodeBargeh">کد بارگه</param>
        /// <returns>موجود و عدم موجود</returns>
        public bool ExistBargeh(int CodeBargeh, HesabdariDBDataContext db)
        {
            // The Exist methods only ask the DAL whether a reference row exists for the key. They
            // do not check permissions.
            return CodeDehiSanadDal.ExistBargeh(CodeBargeh, db);
        }

        public bool ExistDaryaftPardakht(int DaryaftPardakht, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.ExistDaryaftPardakht(DaryaftPardakht, db);
        }

        /// <summary>
        /// شناسه مصرف کالای تولید
        /// </summary>
        /// <param name="CodeUseProductionKala">کد مصرف کالای تولید</param>
        /// <returns>موجود و عدم موجود</returns>
        public bool ExistUseProductionKala(int CodeUseProductionKala, HesabdariDBDataContext db)
        {
            return CodeDehiSanadDal.ExistUseProductionKala(CodeUseProductionKala, db);
        }

        #endregion

    }

}

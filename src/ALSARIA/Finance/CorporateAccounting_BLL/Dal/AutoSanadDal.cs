using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// Status updates for documents. Each method finds one row, changes it, saves at once, and
    /// returns false without saving when no row matches.
    /// </summary>
    public class AutoSanadDal
    {
        #region Update Methods
        /// <summary>
        /// بروزرسانی وضعیت بارنامه
        /// </summary>
        /// <param name="Bar_ID"> کد بارنامه</param>
        /// <param name="Kar_ID"> کد کارتابل</param>
        /// <param name="Dom_ID_Vaziat"> کد دومین وضعیت بارنامه که براساس تنظیمات حسابداری تعیین می گردد</param>
        /// <param name="db">hesabdariDb</param>
        /// <returns>بولین</returns>
        public bool UpdateVaziatBargeh(int Bar_ID, int Kar_ID, short Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
            //دریافت بارنامه مورد نظر
            var Bargeh = db.Bargehs.FirstOrDefault(x => x.ID == Bar_ID);

            // A missing waybill returns false and writes nothing.
            if (Bargeh != null)
            {
                Bargeh.Dom_ID_Vaziat = Dom_ID_Vaziat;
                // The stored time is one more than the current time value, taken through its
                // string form, so the result must fit a short. For example, a current value of
                // 1230 is stored as 1231.
                Bargeh.SaatSabt = Types.ToShort((PersianNowDate.NowTimeInt() + 1).ToString());
                Bargeh.TarikhSabt = PersianNowDate.NowInt();
                Bargeh.Kar_ID = Kar_ID;
                // SaveChanges commits every pending change tracked by this context, not only this
                // row, so the caller's earlier edits on db are saved here too.
                db.SaveChanges();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// بروزرسانی وضعیت فرم دریافت پرداخت
        /// </summary>
        /// <param name="DaryaftPardakht_ID"> کد فرم دریافت پرداخت</param>
        /// <param name="Kar_ID"> کد کارتابل</param>
        /// <param name="Dom_ID_Vaziat"> کد دومین وضعیت فرم دریافت پرداخت که براساس تنظیمات حسابداری تعیین می گردد</param>
        /// <param name="db">hesabdariDb</param>
        /// <returns>بولین</returns>
        public bool UpdateVaziatDaryaftPardakht(int DaryaftPardakht_ID, int Kar_ID, short Dom_ID_Vaziat, HesabdariDBDataContext db)
        {
            //دریافت فرم دریافت پرداخت مورد نظر
            var DaryaftPardakht = db.DaryaftPardakhts.FirstOrDefault(x => x.ID == DaryaftPardakht_ID);

            // A missing receipt/payment form returns false and writes nothing.
            if (DaryaftPardakht != null)
            {
                DaryaftPardakht.Dom_ID_Vaziat = Dom_ID_Vaziat;
                // Stored the same way as in UpdateVaziatBargeh: the current time value plus one,
                // which must fit a short.
                DaryaftPardakht.SaatSabt = Types.ToShort((PersianNowDate.NowTimeInt() + 1).ToString());
                DaryaftPardakht.TarikhSabt = PersianNowDate.NowInt();
                DaryaftPardakht.Kar_ID = Kar_ID;
                db.SaveChanges();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        ///  بروزرسانی وضعیت سند چک فرم دریافت پرداخت
        /// </summary>
        /// <param name="GardesheChek_ID"> کد چک فرم دریافت پرداخت</param>
        /// <param name="Kar_ID"> کد کارتابل</param>
        /// <param name="Dom_ID_VaziatSanad"> کد دومین وضعیت چک سند</param>
        /// <param name="db">hesabdariDb</param>
        /// <returns>بولین</returns>
        public bool UpdateVaziatSanadGardesheChek(int GardesheChek_ID, int Kar_ID, short Dom_ID_VaziatSanad, HesabdariDBDataContext db)
        {
            //دریافت چک فرم دریافت پرداخت مورد نظر
            var GardesheChek = db.GardesheCheks.FirstOrDefault(x => x.ID == GardesheChek_ID);

            // A missing cheque returns false and writes nothing. Only Saat is set here; no date
            // field is updated for the cheque.
            if (GardesheChek != null)
            {
                GardesheChek.Dom_ID_VaziatSanad = Dom_ID_VaziatSanad;
                // Uses the same current-time-plus-one value as the other status updates.
                GardesheChek.Saat = Types.ToShort((PersianNowDate.NowTimeInt() + 1).ToString());
                GardesheChek.Kar_ID = Kar_ID;
                db.SaveChanges();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// بروزرسانی وضعیت تولید
        /// </summary>
        /// <param name="entity"> نمونه ای از محصول</param>
        /// <param name="db">hesabdariDb</param>
        /// <returns>بولین</returns>
        public bool UpdateVaziatTolid(Product entity, HesabdariDBDataContext db)
        {
            //دریافت محصول مورد نظر
            var Product = db.Products.FirstOrDefault(x => x.Code == entity.Code);

            // The product is matched by Code, not by ID. If several rows share a Code, only the
            // first one returned is updated.
            if (Product != null)
            {
                // Only the status is copied from entity; its other fields are ignored.
                Product.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
                db.SaveChanges();
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}

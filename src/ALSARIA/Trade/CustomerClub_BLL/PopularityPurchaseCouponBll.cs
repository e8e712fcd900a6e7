// Purchase coupons (کوپن خرید) of the customer club, for 059 frmPurchaseCouponAdd; written from that form's calls
// (GetByID, RandomString, Add, Update) in the style of PopularityDiscountCouponBll, over PopularityPurchaseCouponDal.
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    /// <summary>
    /// Add and Update both force Dom_ID_RowType to PurchaseCoupon, whatever the caller set. Both
    /// also reject an empty or duplicate code through CheckCode.
    /// </summary>
    public class PopularityPurchaseCouponBll : ALSARIA.Entity.BLL
    {
        private readonly PopularityPurchaseCouponDal dal = new PopularityPurchaseCouponDal();

        public PopularityPurchaseCouponBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public PopularityCoupon GetByID(int id, HesabdariDBDataContext db) => dal.GetByID(id, db);

        /// <summary>A code of the given length drawn from chars; empty chars draws digits and capital letters.</summary>
        public string RandomString(string chars, int length)
        {
            if (string.IsNullOrEmpty(chars))
                chars = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            // Each character picks a fresh index in [0, chars.Length) from this namespace's
            // RandomNumberGenerator.GetInt32. A length of 0 gives an empty string, and a negative
            // length throws from Enumerable.Repeat.
            return new string(Enumerable.Repeat(chars, length).Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
        }

        public bool Add(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            // The return value of the activation check is ignored, so it can stop the add only by
            // throwing.
            new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(db);
            // The ID is assigned before CheckCode, so the duplicate-code check leaves out the new
            // coupon's own ID.
            if (entity.ID == 0) entity.ID = dal.FindFreeID(db);
            CheckCode(entity, db);
            // Each add creates a new Matter row for the user's current fiscal cycle and financial
            // unit, and the coupon keeps its ID.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.PopularityCoupon, db).ID;
            entity.Dom_ID_RowType = (int)PopularityCouponRowType.PurchaseCoupon;
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            CheckCode(entity, db);
            // Once a coupon appears on a document it can no longer be edited. The message shows
            // that document's code and its date: Tarikh 14020315 formatted with "0000/00/00" reads
            // 1402/03/15.
            var used = dal.GetInUse(entity.ID, db);
            if (used != null)
            {
                res.FarsiMessage = string.Format("امکان ویرایش وجود ندارد، این کد تخفیف در سند کد {0} مورخ {1} استفاده شده است.", used.Code.ToString(), used.Tarikh.ToString("0000/00/00"));
                throw new HiException(res);
            }
            // A coupon saved without a Matter receives one here, in the same way as Add.
            if (entity.Mat_ID <= 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.PopularityCoupon, db).ID;
            entity.Dom_ID_RowType = (int)PopularityCouponRowType.PurchaseCoupon;
            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        private void CheckCode(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(entity.Code))
            {
                res.FarsiMessage = "ورود کد اجباری می باشد";
                throw new HiException(res);
            }
            // Code is trimmed only for the duplicate lookup. The stored Code keeps any surrounding
            // spaces.
            if (dal.ExistsCode(entity.Code.Trim(), entity.ID, db))
            {
                res.FarsiMessage = "کد ورودی تکراری می باشد.";
                throw new HiException(res);
            }
        }
    }
}

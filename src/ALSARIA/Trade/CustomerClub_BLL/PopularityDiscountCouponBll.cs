/*
 * Holds the business rules for popularity discount coupons. All reads and writes go through
 * PopularityDiscountCouponDal: the write methods take a caller-supplied HesabdariDBDataContext,
 * and the grid view uses a raw SqlConnection. Outcomes are reported through res: a failed check
 * sets a Farsi message and throws HiException, while success sets a confirmation message and
 * returns true. Add and Update both require a non-empty code that ExistsCode does not report as
 * taken. They tie the coupon to a matter from MatterBll and mark the row as manual. Update and
 * Delete refuse any coupon already used in a document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL.Dal;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.WorkflowManagement_BLL;

using System.Data.SqlClient;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class PopularityDiscountCouponBll : ALSARIA.Entity.BLL
    {
        /// <summary>
        /// One DAL instance, created in the constructor and shared by every method; each call
        /// passes its own context or connection.
        /// </summary>
        private PopularityDiscountCouponDal dalPopularityDiscountCoupon;

        public PopularityDiscountCouponBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            this.dalPopularityDiscountCoupon = new PopularityDiscountCouponDal();
        }

        public List<IntializeGrid> InitGrid()
        {
            // English names are data member names with Farsi headers. Two entries have empty names
            // and headers.
            var initGrids = new List<IntializeGrid>
			{
				new IntializeGrid { NameEnglishCol = "Selected", NameFarsiCol = "انتخاب", CanEdit=true, ColumnType = JanusColumnType.CheckBox },
				new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره" },
				new IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "نام" },
				new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "کد" },
				new IntializeGrid { NameEnglishCol = "TotalPrice", NameFarsiCol = "قیمت کل", ColumnFormat = "n0" },
				new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ تخفیف", ColumnFormat = "n0" },
				new IntializeGrid { NameEnglishCol = "DateFrom", NameFarsiCol = "از تاریخ" },
				new IntializeGrid { NameEnglishCol = "DateTo", NameFarsiCol = "تا تاریخ" },
				new IntializeGrid { NameEnglishCol = "Used", NameFarsiCol = "تعداد استفاده", ColumnType = JanusColumnType.CheckBox },
				new IntializeGrid { NameEnglishCol = "", NameFarsiCol = "", ColumnType = JanusColumnType.CheckBox },
				new IntializeGrid { NameEnglishCol = "", NameFarsiCol = "" },
				new IntializeGrid { NameEnglishCol = "DescriptionSakhtar", NameFarsiCol = "توضیحات", IsLtr = true },
				new IntializeGrid { NameEnglishCol = "UserFullName", NameFarsiCol = "کاربر" },
				new IntializeGrid { NameEnglishCol = "LastEdit", NameFarsiCol = "آخرین ویرایش" }
			};
            // None of the entries sets Width, so this loop gives every column the same width of
            // 100.
            foreach (IntializeGrid intializeGrid in initGrids)
            {
                intializeGrid.Width = 100;
            }
            return initGrids;
        }

        public List<PopularityCouponView> GetAllView(bool loadExpired, bool loadUsed, SqlConnection cnn)
        {
            // Both flags are passed straight to the DAL, so any filtering of expired or used
            // coupons happens there.
            List<PopularityCouponView> all = dalPopularityDiscountCoupon.GetAllView(loadExpired, loadUsed, cnn);
            return all;
        }

        public bool Add(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            // Runs before ID assignment and validation. Its return value is not used.
            SystemActivationBll systemActivationBll = new SystemActivationBll(CurrentUser);
            systemActivationBll.IsActiveCustomerClubSystem(db);

            // Zero marks a new record and gets a free ID from the DAL; a nonzero ID from the
            // caller is kept unchanged.
            if (entity.ID == 0) entity.ID = dalPopularityDiscountCoupon.FindFreeID(db);

            if (string.IsNullOrEmpty(entity.Code))
            {
                res.FarsiMessage = "ورود کد اجباری می باشد";
                throw new HiException(res);
            }
            // Only the duplicate check uses the trimmed code; the entity is saved with Code as
            // given, so " AB " is checked as "AB" but stored with spaces.
            if (dalPopularityDiscountCoupon.ExistsCode(entity.Code.Trim(), entity.ID, db))
            {
                res.FarsiMessage = "کد ورودی تکراری می باشد.";
                throw new HiException(res);
            }

            var matterBll = new MatterBll(CurrentUser);
            // Add always creates a new matter and overwrites any Mat_ID the caller set.
            entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID,
                CurrentUser.Current.Pro_ID_VahedMali,
                MatterType.PopularityCoupon, db).ID;

            entity.Dom_ID_RowType = (int)DomainsTraderST.Manual;

            dalPopularityDiscountCoupon.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(PopularityCoupon entity, HesabdariDBDataContext db)
        {
            if (!dalPopularityDiscountCoupon.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (string.IsNullOrEmpty(entity.Code))
            {
                res.FarsiMessage = "ورود کد اجباری می باشد";
                throw new HiException(res);
            }
            if (dalPopularityDiscountCoupon.ExistsCode(entity.Code.Trim(), entity.ID, db))
            {
                res.FarsiMessage = "کد ورودی تکراری می باشد.";
                throw new HiException(res);
            }

            // The document returned here carries Code and a numeric Tarikh, and the "0000/00/00"
            // format turns 12345678 into "1234/56/78".
            var barmeh = dalPopularityDiscountCoupon.GetInUse(entity.ID, db);
            if (barmeh != null)
            {
                res.FarsiMessage = string.Format("امکان ویرایش وجود ندارد، این کد تخفیف در سند کد {0} مورخ {1} استفاده شده است.", barmeh.Code.ToString(), barmeh.Tarikh.ToString("0000/00/00"));
                throw new HiException(res);
            }

            // Unlike Add, this creates a matter only when the coupon has none, so an existing link
            // is kept.
            if (entity.Mat_ID <= 0)
            {
                var matterBll = new MatterBll(CurrentUser);
                entity.Mat_ID = matterBll.Add(CurrentUser.Current.FC_ID,
                CurrentUser.Current.Pro_ID_VahedMali,
                MatterType.PopularityCoupon, db).ID;
            }

            entity.Dom_ID_RowType = (int)DomainsTraderST.Manual;

            dalPopularityDiscountCoupon.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // There is no existence check before deleting, and the message text is the same one
            // Update uses.
            var barmeh = dalPopularityDiscountCoupon.GetInUse(id, db);
            if (barmeh != null)
            {
                res.FarsiMessage = string.Format("امکان ویرایش وجود ندارد، این کد تخفیف در سند کد {0} مورخ {1} استفاده شده است.", barmeh.Code.ToString(), barmeh.Tarikh.ToString("0000/00/00"));
                throw new HiException(res);
            }

            dalPopularityDiscountCoupon.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public PopularityCoupon GetByID(int id, HesabdariDBDataContext db)
        {
            return dalPopularityDiscountCoupon.GetByID(id, db);
        }


        /// <summary>
        /// Picks each of length characters independently from chars with the cryptographic
        /// RandomNumberGenerator, so repeats can occur; chars "AB" with length 3 could give "BAB".
        /// Length 0 returns an empty string. An empty chars with a positive length makes
        /// GetInt32(0) throw ArgumentOutOfRangeException.
        /// </summary>
        public string RandomString(string chars, int length)
        {
            string result = new string(
                Enumerable.Repeat(chars, length)
                    .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)])
                    .ToArray());
            return result;
        }
    }
}

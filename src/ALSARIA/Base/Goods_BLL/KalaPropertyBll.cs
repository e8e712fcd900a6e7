/*
 * Business-layer wrappers over KalaProperty rows, keyed by Kal_ID and a KalaPropertyType.
 * KalaPropertyBll first normalises its arguments: null lists become empty, and empty lists return
 * early with true or an empty result. It then stamps the registration date and time, assigns a
 * free ID where needed and hands storage to KalaPropertyDal, and every SqlConnection overload of
 * GetByKal_ID funnels into the list-of-ids form. KalaSiteManagerBll uses it to replace an item's
 * site properties by deleting three types and re-adding the given rows. It also reads goods and
 * groups from Sys.vw_KalaIDCodeTitle2 through Dapper and computes discounted prices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using Dapper;
using System.Data.SqlClient;
using ALSARIA.Authentication_BLL;

namespace ALSARIA.Base.Goods_BLL
{
	public class KalaPropertyBll : BaseClassBLL<KalaProperty>
    {
        /// <summary>
        /// Created once in the constructor and used by every data call; the HesabdariDBDataContext
        /// or SqlConnection is supplied by the caller on each call, so the caller owns the context
        /// or connection.
        /// </summary>
        Goods_BLL.Dal.KalaPropertyDal dal;

        public KalaPropertyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new Goods_BLL.Dal.KalaPropertyDal();
        }

        /// <summary>
        /// Date and time are filled first; then, if entity.ID is 0, a free ID is fetched from the
        /// DAL before inserting, while nonzero IDs are kept as given. Returns whatever the DAL's
        /// Add returns.
        /// </summary>
        public bool Add(KalaProperty entity, HesabdariDBDataContext db)
        {
            FillDefault(entity);

            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }

            return dal.Add(entity, db);
        }

        public bool Update(KalaProperty entity, HesabdariDBDataContext db)
        {
            FillDefault(entity);

            return dal.Update(entity, db);
        }

        /// <summary>
        /// Only fills values that are zero or negative, so a positive date or time set by the
        /// caller survives both Add and Update.
        /// </summary>
        private void FillDefault(KalaProperty entity)
        {
            if (entity.TarikhSabt <= 0)
                entity.TarikhSabt = PersianNowDate.NowInt();
            if (entity.SaatSabt <= 0)
                entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }

        public bool Delete(List<int> lstIds, HesabdariDBDataContext db)
        {
            return dal.Delete(lstIds, db);
        }

        public bool DeleteByKal_ID(int kalId, KalaPropertyType type, HesabdariDBDataContext db)
        {
            return dal.DeleteByKal_ID(kalId, type, db);
        }

        /// <summary>
        /// A null type list is treated as empty, and an empty list returns true without calling the
        /// DAL, since there is nothing to delete.
        /// </summary>
        public bool DeleteByKal_ID(int kalId, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            if (lstType == null)
                lstType = new List<KalaPropertyType>();

            if (lstType.Count == 0)
                return true;

            return dal.DeleteByKal_ID(kalId, lstType, db);
        }

        public bool DeleteAllByKal_ID(int kalId, HesabdariDBDataContext db)
        {
            return dal.DeleteAllByKal_ID(kalId, db);
        }

        public List<KalaProperty> GetByKal_ID(int Kal_ID, KalaPropertyType type, HesabdariDBDataContext db)
        {
            return dal.GetByKal_ID(Kal_ID, type,db);
        }

        /// <summary>
        /// A null or empty type list yields a new empty list without querying.
        /// </summary>
        public List<KalaProperty> GetByKal_ID(int kal_ID, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            if (lstType == null)
                lstType = new List<KalaPropertyType>();

            if (lstType.Count == 0)
                return new List<KalaProperty>();

            return dal.GetByKal_ID(kal_ID, lstType,db);
        }

        /// <summary>
        /// If either list is null or empty, the result is an empty list and no query runs; both
        /// filters must be non-empty to reach the DAL.
        /// </summary>
        public List<KalaProperty> GetByKal_ID(List<int> lstKalIds, List<KalaPropertyType> lstType, HesabdariDBDataContext db)
        {
            if (lstKalIds == null)
                lstKalIds = new List<int>();

            if (lstType == null)
                lstType = new List<KalaPropertyType>();

            if (lstType.Count == 0 || lstKalIds.Count == 0)
                return new List<KalaProperty>();
            return dal.GetByKal_ID(lstKalIds, lstType,db);
        }

        /// <summary>
        /// Wraps the single type in a one-element list, so the call passes through the two list
        /// overloads and ends in dal.GetByKal_ID with one id and one type.
        /// </summary>
        public List<KalaProperty> GetByKal_ID(int Kal_ID, KalaPropertyType type, SqlConnection cnn)
        {
            return GetByKal_ID(Kal_ID, new List<KalaPropertyType>() { type }, cnn);
        }

        public List<KalaProperty> GetByKal_ID(int kal_ID, List<KalaPropertyType> lstType, SqlConnection cnn)
        {
            if (lstType == null)
                lstType = new List<KalaPropertyType>();

            if (lstType.Count == 0)
                return new List<KalaProperty>();

            return GetByKal_ID(new List<int>() { kal_ID }, lstType, cnn);
        }

        public List<KalaProperty> GetByKal_ID(List<int> lstKalIds, List<KalaPropertyType> lstType, SqlConnection cnn)
        {
            if (lstKalIds == null)
                lstKalIds = new List<int>();

            if (lstType == null)
                lstType = new List<KalaPropertyType>();

            if (lstType.Count == 0 || lstKalIds.Count == 0)
                return new List<KalaProperty>();

            return dal.GetByKal_ID(lstKalIds, lstType, cnn);
        }

        public KalaProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            return dal.FindFreeID(db);
        }

        /// <summary>
        /// Returns the IDs of rows stored for Kal_ID whose Dom_ID equals the type's integer value
        /// and whose ID is not in lstIds, that is, rows in the database that are absent from the
        /// caller's list. Example: stored IDs 5, 6 and 7 with lstIds {5, 7} give [6]. Queries
        /// db.KalaProperties directly rather than through the DAL.
        /// </summary>
        public List<int> GetDeletedIDs(int Kal_ID, List<int> lstIds, KalaPropertyType type, HesabdariDBDataContext db)
        {
            List<int> lst = (from c in db.KalaProperties
                             where c.Kal_ID == Kal_ID && c.Dom_ID == (int)type && !lstIds.Contains(c.ID)
                             select c.ID).ToList();
            return lst;
        }
	}

    public class KalaSiteManagerBll : BaseClassBLL<KalaProperty>
    {
        public KalaSiteManagerBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// Replaces the site properties of one goods item (shown on the site, description, pictures):
        /// the old rows of those three types are deleted, then every item in lst is inserted.
        /// </summary>
        public bool Save(int kalId, List<KalaProperty> lst, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveWebsiteManager(db);
            // A zero kalId or a null lst stops the save by setting res.FarsiMessage and throwing
            // HiException with res; nothing has been deleted at that point.
            if (kalId == 0)
            {
                res.FarsiMessage = "نوع کالا مشخص نیست";
                throw new HiException(res);
            }

            if (lst == null)
            {
                res.FarsiMessage = "کالا صحیح نیست";
                throw new HiException(res);
            }

            // Only these three types are replaced; properties of other types on the same item stay
            // in the database.
            List<Enums.KalaPropertyType> lstDeletedTypes = new List<Enums.KalaPropertyType>();
            lstDeletedTypes.Add(Enums.KalaPropertyType.ShowSite);
            lstDeletedTypes.Add(Enums.KalaPropertyType.Description);
            lstDeletedTypes.Add(Enums.KalaPropertyType.PictureUrl);

            KalaPropertyBll kalaPropertyBll = new KalaPropertyBll(CurrentUser);
            // Deletion runs before the inserts, so an empty lst clears all three types for the
            // item.
            kalaPropertyBll.DeleteByKal_ID(kalId, lstDeletedTypes, db);
            // Each row's Kal_ID, creator and registration date and time are overwritten, so values
            // set by the caller are discarded. Because the date and time are now positive,
            // FillDefault inside Add leaves them alone, and rows with ID 0 receive a free ID
            // there.
            foreach (KalaProperty kalaproperty in lst)
            {
                kalaproperty.Kal_ID = kalId;
                kalaproperty.KarIdCreator = CurrentUser.ID;
                kalaproperty.TarikhSabt = PersianNowDate.NowInt();
                kalaproperty.SaatSabt = (int)PersianNowDate.NowTimeInt();
                kalaPropertyBll.Add(kalaproperty, db);
            }

            // Reached once every row has been passed to Add; success is reported by setting the
            // message and returning true.
            res.FarsiMessage = FarsiMessages.KalaAfzoodeShod;
            return true;
        }

        public List<Models.Web.GroohElreTroView> GetGroupList(SqlConnection cnn)
        {
            // Reads the view's Type 0 rows ordered by Code2, with Dapper mapping columns to
            // properties by name.
            string sql = @"select * from Sys.vw_KalaIDCodeTitle2 where Type = 0 order by Code2";

            List<Models.Web.GroohElreTroView> lst = cnn.Query<Models.Web.GroohElreTroView>(sql).ToList();
            return lst;
        }

        public List<Models.Web.ElreTroView> GetGoodsList(SqlConnection cnn)
        {
            // Type 1 rows with no ORDER BY, so row order is whatever the database returns.
            string sql = @"select * from Sys.vw_KalaIDCodeTitle2 where Type = 1";
            List<Models.Web.ElreTroView> lst = cnn.Query<Models.Web.ElreTroView>(sql).ToList();
            if (lst == null)
                lst = new List<Models.Web.ElreTroView>();

            foreach (Models.Web.ElreTroView kala in lst)
            {
                // FinalPrice is Price less Discount percent of Price, with Discount converted to
                // decimal first. Example: Price 250000 and Discount 12 give 250000 − 250000·12/100
                // = 220000. A zero or negative Discount or Price leaves FinalPrice equal to Price.
                if (kala.Discount > 0 && kala.Price > 0)
                {
                    kala.FinalPrice = kala.Price - (kala.Price * (decimal)kala.Discount / 100);
                }
                else
                {
                    kala.FinalPrice = kala.Price;
                }
            }
            return lst;
        }
	}
}

/*
 * Adds, updates, deletes and reads TafsiliProperty records through TafsiliPropertyDal. Save
 * replaces any existing entries for the same Taf_ID and property type with a new one. Add and
 * Update run Validation first, which rejects a missing Dom_ID or Taf_ID and fills in an unset
 * creation date, time and creator. Errors are reported by putting a message in the shared res and
 * throwing HiException. The abstract base TafsiliPropertyBllCnn offers reads on a SqlConnection,
 * while the derived class works on HesabdariDBDataContext.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.TafsiliPack_BLL
{
    public class TafsiliPropertyBll : TafsiliPropertyBllCnn
    {
        #region Constructor

        /// <summary>
        /// This private field is separate from the base class's field of the same type; each class
        /// uses its own.
        /// </summary>
        ALSARIA.TafsiliPack_BLL.Dal.TafsiliPropertyDal dal;

        public TafsiliPropertyBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new Dal.TafsiliPropertyDal();
        }

        #endregion

        public bool Add(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            Validation(entity, db);

            // An ID of 0 means one is allocated by FindFreeID; a caller-supplied ID that already
            // exists is rejected as a duplicate code instead of being overwritten.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            else
                if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            dal.Add(entity, db);

            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Changes the entity in place: only fields still at 0 are filled, so values the caller set
        /// are kept, negative ones included.
        /// </summary>
        public void Validation(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            if (entity.Dom_ID == 0)
            {
                //شماره مقوله صفت تفصیلی باید تعیین شود
                res.FarsiMessage = FarsiMessages.GetLocalizedString("805");
                res.EnglishMessage = FarsiMessages.GetLocalizedString("809");
                throw new HiException(res);
            }
            if (entity.Taf_ID == 0)
            {
                //شماره تفصیلی تعیین نشده
                res.FarsiMessage = FarsiMessages.CodeTafsiliTaeenNashodeh;
                throw new HiException(res);
            }

            if (entity.TarikhSabt == 0)
                entity.TarikhSabt = PersianNowDate.NowInt();
            if (entity.SaatSabt == 0)
                entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            if (entity.Kar_ID_Creator == 0)
                entity.Kar_ID_Creator = this.CurrentUser.ID;
        }

        public bool Update(TafsiliProperty entity, HesabdariDBDataContext db)
        {
            Validation(entity, db);

            // Update requires the record to exist; it never inserts.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.Delete(id, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Declared new rather than override, so a call through a base-class reference does not
        /// reach this method.
        /// </summary>
        public new bool DeleteByDomID(
            long tafId, TafsiliPropertyType type, HesabdariDBDataContext db)
        {
            dal.DeleteByDomID(tafId, type, db);
            return true;
        }
        new public TafsiliProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public List<TafsiliProperty> GetItemsByDom_ID(
          long tafId, TafsiliPropertyType type, HesabdariDBDataContext db)
        {
            return dal.GetItemsByDom_ID(tafId, type, db);
        }
        public bool Save(
         TafsiliProperty model, HesabdariDBDataContext db)
        {
            // Save tests with <= 0, so negative Taf_ID or Dom_ID values are rejected too, whereas
            // Validation only tests for 0.
            if (model == null)
            {
                //اطلاعاتی وارد نشده است
                res.FarsiMessage = FarsiMessages.GetLocalizedString("874");
                res.EnglishMessage = FarsiMessages.GetLocalizedString("90v");
                throw new HiException(res);
            }

            if (model.Taf_ID <= 0)
            {
                //شماره تفصیلی تعیین نشده
                res.FarsiMessage = FarsiMessages.CodeTafsiliTaeenNashodeh;
                res.EnglishMessage = FarsiMessages.GetLocalizedString("AXYc1qPPugaDRTmgV");
                throw new HiException(res);
            }
            if (model.Dom_ID <= 0)
            {
                res.FarsiMessage = FarsiMessages.MoshtariNameTaeenNashodeh;
                res.EnglishMessage = FarsiMessages.GetLocalizedString("QjVx3L4WpGWt9aPwBBite");
                throw new HiException(res);
            }

            // Setting the defaults here also replaces negative values, which Validation would
            // leave as they are.
            if (model.Kar_ID_Creator <= 0)
                model.Kar_ID_Creator = base.CurrentUser.ID;
            if (model.TarikhSabt <= 0)
                model.TarikhSabt = PersianNowDate.NowInt();
            if (model.SaatSabt <= 0)
                model.SaatSabt = (int)PersianNowDate.NowTimeInt();

            // Existing properties of this type for the Taf_ID are removed before adding. For
            // example, two old rows for that pair become the single row from model. Dom_ID is cast
            // to TafsiliPropertyType without a range check.
            DeleteByDomID(model.Taf_ID, (TafsiliPropertyType)model.Dom_ID, db);

            // Add runs Validation again and assigns a free ID when model.ID is 0; a nonzero ID
            // that still exists after the delete makes Add throw the duplicate-code error.
            Add(model, db);

            return true;
        }

    }

    /// <summary>
    /// Holds the reads that work on a SqlConnection; TafsiliPropertyBll inherits them alongside its
    /// own HesabdariDBDataContext overload of GetItemsByDom_ID.
    /// </summary>
    public abstract class TafsiliPropertyBllCnn : BaseClassBLL<TafsiliProperty>
    {
        #region Constructor

        ALSARIA.TafsiliPack_BLL.Dal.TafsiliPropertyDal dal;

        public TafsiliPropertyBllCnn(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new Dal.TafsiliPropertyDal();
        }

        #endregion

        public List<TafsiliProperty> GetItemsByTaf_ID(long tafId, SqlConnection db)
        {
            return dal.GetItemsByTaf_ID(tafId, db);
        }

        /// <summary>
        /// Overloaded by connection type: this version takes a SqlConnection, and the derived
        /// class's version takes a HesabdariDBDataContext.
        /// </summary>
        public List<TafsiliProperty> GetItemsByDom_ID(
            long tafId, TafsiliPropertyType type, SqlConnection db)
        {
            return dal.GetItemsByDom_ID(tafId, type, db);
        }
    }

}

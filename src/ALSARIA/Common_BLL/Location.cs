/*
 * Applies the business rules for OtherProperty records of the Shahrestan kind. LocationBllCnn
 * lists LocationView rows over a raw SqlConnection through LocationViewLoader. LocationBll adds
 * single-record reads and permission-checked Add, Update and Delete through
 * OtherPropertyRepository on a HesabdariDBDataContext. Errors follow the same pattern as the rest
 * of the layer: set res.FarsiMessage, then throw HiException. Every write sets Dom_ID to
 * NoeRadifProperties.Shahrestan, overwriting whatever the caller sent.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Common_BLL.KindPropertyRepository;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Abstract and used through LocationBll; its listing method makes no permission check.
    /// </summary>
    public abstract class LocationBllCnn : BaseClassBLL<OtherProperty>
    {
        LocationQueries.LocationViewLoader dalCnn;
        public LocationBllCnn(CurrentUserView currentUser)
            : base(currentUser)
        {
            dalCnn = new LocationQueries.LocationViewLoader();
        }
        public List<LocationView> GetListView(SqlConnection cnn)
        {
            return dalCnn.GetLocationViews(cnn);
        }
    }
    public class LocationBll : LocationBllCnn
    {

        OtherPropertyRepository dal;

        public LocationBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new OtherPropertyRepository();
        }


        #region منم

        /// <summary>
        /// The parameter is named code, but it is tested as an ID through ExistsById.
        /// </summary>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return dal.ExistsById(code, db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // Non-positive IDs return null without querying the repository.
            if (id <= 0) return null;
            return dal.GetById(id, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_CITY_TOPIC.ShahrestanAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            #region Data Validation

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            if (Types.ToDouble(entity.Value) <= 0)
            {
                res.FarsiMessage = "کد را وارد کنید";
                throw new HiException(res);
            }
            if (Types.ToDouble(entity.SystemTitle) <= 0)
            {
                res.FarsiMessage = "کد استان را وارد کنید";
                throw new HiException(res);
            }
            #endregion
            #region Background Properties

            // Only a zero ID is replaced with GetNextId; a non-zero ID is kept as given, with no
            // existence check.
            if (entity.ID == 0)
            {
                entity.ID = dal.GetNextId(db);
            }
            // GetNextCode and IsCodeDuplicate both receive the Shahrestan kind along with the
            // code.
            if (entity.Code == 0)
            {
                entity.Code = dal.GetNextCode(NoeRadifProperties.Shahrestan, db);
            }
            else
            {
                if (dal.IsCodeDuplicate(entity.ID, entity.Code, NoeRadifProperties.Shahrestan, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            #endregion
            entity.Dom_ID = (int)NoeRadifProperties.Shahrestan;
            dal.AddProperty(entity, db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_CITY_TOPIC.ShahrestanEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            #region Data Validation
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            if (Types.ToDouble(entity.Value) <= 0)
            {
                res.FarsiMessage = "کد را وارد کنید";
                throw new HiException(res);
            }
            if (Types.ToDouble(entity.SystemTitle) <= 0)
            {
                res.FarsiMessage = "کد استان را وارد کنید";
                throw new HiException(res);
            }
            if (!dal.ExistsById(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // On update, a zero Code is left as zero and skips the duplicate check, whereas Add
            // allocates a new one.
            if (entity.Code != 0 && dal.IsCodeDuplicate(entity.ID, entity.Code, NoeRadifProperties.Shahrestan, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            #endregion
            // Set after all checks pass and just before saving, so the stored kind is always
            // Shahrestan.
            entity.Dom_ID = (int)NoeRadifProperties.Shahrestan;
            dal.UpdateProperty(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_CITY_TOPIC.ShahrestanDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!dal.ExistsById(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.DeleteById(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        #endregion

        /// <summary>
        /// Looks up by code within the Shahrestan kind only, with no permission check.
        /// </summary>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return dal.GetByCodeAndType(code, NoeRadifProperties.Shahrestan, db);
        }

    }
}

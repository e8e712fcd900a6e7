/*
 * Wraps OtherPropertyRepository with permission checks and validation for units of measure. Reads
 * pass straight to the repository. Add, Update and Delete first ask AuthenticationBll whether the
 * current user holds the matching B_UNIT_TOPIC right, then validate, then write. Every rejection
 * writes a message into the inherited res object and throws HiException carrying it, and each
 * successful write leaves a success message in res, so callers read res after either outcome.
 * Entity Framework calls take a HesabdariDBDataContext, while GetAllView and one GetName overload
 * use a SqlConnection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using Dapper;
using ALSARIA.EntityView;
using Accounting2;

namespace ALSARIA.Common_BLL
{
   public class VahedBll:BaseClassBLL<OtherProperty>
    {
       /// <summary>
       /// One repository instance, created in the constructor and used by every method; each call
       /// passes in its own db context or connection.
       /// </summary>
       private OtherPropertyRepository _ObjBll;
       public VahedBll(CurrentUserView currentUser)
            : base(currentUser)
        {
           _ObjBll = new  OtherPropertyRepository();
        }
        #region Exists
        /// <summary>
        /// بررسی وجود
        /// </summary>
        /// <param name="code">شماره شناسی</param>
        public  bool Exists(int code, HesabdariDBDataContext db)
        {

            // The value passed as code goes to the id lookup, so it is matched against ID, not
            // Code.
            return _ObjBll.ExistsById(code, db);
        }
        #endregion
        #region GetAll
        /// <summary>
        /// دریافت تمام واحدها
        /// </summary>
        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return _ObjBll.GetPropertiesOfDefaultDomain(db);
        }

        public List<VahedView> GetAllView(SqlConnection cnn)
        {
            // Defaults to checking the view permission before listing.
            return GetAllView(true, cnn);
        }
        /// <summary>
        /// دریافت تمام واحدها به عنوان آبجکت
        /// </summary>
        public List<VahedView> GetAllView(bool checdAuthentication, SqlConnection cnn)
        {
            // Passing false skips the permission check, so the list is returned without consulting
            // AuthenticationBll.
            if (checdAuthentication == true)
            {
                AuthenticationBll bllAuthentication = new AuthenticationBll(base.CurrentUser);
                // Viewing needs the Shenase right, checked over the same connection the query then
                // uses.
                if (bllAuthentication.UserAllowed(B_UNIT_TOPIC.Shenase, cnn) == false)
                {
                    res.FarsiMessage = FarsiMessages.UserCannotView;
                    throw new HiException(res);
                }
            }

            return _ObjBll.GetUnitViews(cnn);
        }
        /// <summary>
        /// دریافت نام های واحدها
        /// </summary>
        public List<EntityView.NameVaue> GetCodeKalaNameVahed(HesabdariDBDataContext db)
        {
            return _ObjBll.GetCodeKalaNameVahed(db);
        }

        #endregion

        #region GetByID
        /// <summary>
        /// دریافت  واحد با توجه به شماره شناسایی واحد
        /// </summary>
        /// <param name="id">شماره شناسایی</param>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _ObjBll.FindById(id, db);
        }
        /// <summary>
        /// دریافت  واحد با توجه به کد واحد
        /// </summary>
        /// <param name="code">کد واحد</param>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _ObjBll.FindByCodeInDefaultDomain(code, db);
        }

        #endregion
        #region Add
        /// <summary>
        /// افزودن واحد
        /// </summary>
        /// <param name="entity">اطلاعات واحد که باید اضافه شود</param>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuthentication = new AuthenticationBll(base.CurrentUser);
            if (bllAuthentication.UserAllowed(B_UNIT_TOPIC.AfzoodanVahedSanjesh, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            // Runs before an ID is assigned below, so for a new unit it receives the incoming ID,
            // usually 0.
            if (_ObjBll.IsNameTaken(entity.Name,entity.ID,db))
            {
                res.FarsiMessage = "وجود واحد با این نام";
                throw new HiException(res);

            }

            // Zero means the caller left the ID to be chosen, and GetNextId supplies it from the
            // database.
            if (entity.ID == 0)
            {
                entity.ID = _ObjBll.GetNextId(db);
            }
            // A Code of 0 is replaced by the next free code and skips the duplicate check; any
            // other code must not already exist, so submitting 5 when code 5 is stored throws.
            if (entity.Code == 0)
            {
                entity.Code = _ObjBll.GetNextCode(db);
            }
            else if (_ObjBll.IsCodeTaken(entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // Checked after the ID and code are filled in, so a rejected blank name leaves those
            // generated values set on the caller's entity.
            if (Utility.Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Zero or negative types, such as 0 or -1, become null; a value that is already null
            // stays null because the lifted comparison yields false.
            if (entity.Dom_ID_Type <= 0)
                entity.Dom_ID_Type = null;

            // The insert runs only after every check has passed, and the success message is set
            // after it returns.
            _ObjBll.InsertOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.VahedAfzoodeShod;
            return true;
        }
        #endregion
        #region Update
        /// <summary>
        /// بروزرسانی واحد
        /// </summary>
        /// <param name="entity">اطلاعات واحد که باید بروزرسانی شود</param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuthentication = new AuthenticationBll(base.CurrentUser);
            if (bllAuthentication.UserAllowed(B_UNIT_TOPIC.VirayeshVahedSanjesh, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            // The name is checked before confirming the ID exists, so an unknown ID whose name is
            // taken reports the name error rather than the missing-record error.
            if (_ObjBll.IsNameTaken(entity.Name, entity.ID, db))
            {
                res.FarsiMessage = "وجود واحد با این نام";
                throw new HiException(res);

            }

            // Update keeps the incoming ID and Code as given, and the ID must already exist.
            if (!_ObjBll.ExistsById(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (Utility.Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Same type normalisation as Add, so zero or negative types are stored as null.
            if (entity.Dom_ID_Type <= 0)
                entity.Dom_ID_Type = null;
            _ObjBll.UpdateOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        #endregion
        #region Delete
        /// <summary>
        /// حذف واحد
        /// </summary>
        /// <param name="code">کد واحد که باید حذف شود</param>
        public bool Delete(int code, HesabdariDBDataContext db)
        {

            AuthenticationBll bllAuthentication = new AuthenticationBll(base.CurrentUser);
            // Deletion needs its own right, separate from the add and edit rights.
            if (bllAuthentication.UserAllowed(B_UNIT_TOPIC.HazfVahedSanjesh, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            // The code parameter is used as an ID for both the existence check and the delete.
            if (!_ObjBll.ExistsById(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _ObjBll.DeleteOtherPropertyById(code, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
        #endregion
        #region GetName
        /// <summary>
        /// دریافت نام واحد
        /// </summary>
        /// <param name="id">شماره شناسایی واحد مورد نظر</param>
        public string GetName(int id, HesabdariDBDataContext db)
        {
            return _ObjBll.GetNameById(id, db);
        }

        /// <summary>
        /// Same lookup as the overload above, but run over a SqlConnection instead of the Entity
        /// Framework context.
        /// </summary>
        public string GetName(int id, SqlConnection cnn)
        {
            return _ObjBll.GetNameByIdRaw(id, cnn);
        }


        /// <summary>
        /// دریافت نام  واحد
        /// </summary>
        /// <param name="vahed">واحد مورد نظر</param>
        public string GetName(OtherProperty vahed)
        {
            // A null unit yields an empty string rather than throwing.
            return vahed == null ? string.Empty : vahed.Name;
        }
        #endregion
    }
}

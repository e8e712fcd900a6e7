/*
 * Adds, updates, deletes and reads license property records for the current user. Storage goes
 * through a LicensePropertyDal, and each outcome is reported through the inherited res message.
 * Add and Update both run ValidateInputs first. Add also creates a matter record and links it to
 * the property. Failures set a Farsi message on res and throw HiException.
 */
#nullable enable
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.ViewEntity;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;
using ALSARIA.Users_BLL;


namespace ALSARIA.Security_BLL
{
    public class LicensePropertyBll: BLL
    {
        private ALSARIA.Security_BLL.Dal.LicensePropertyDal _dal;
        public LicensePropertyBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new Dal.LicensePropertyDal();
        }

        /// <summary>
        /// Order matters here. The matter is created through MatterBll in the same db context
        /// before the DAL insert, so Mat_ID already holds the new matter's ID when the property is
        /// saved.
        /// </summary>
        public bool Add(LicenseProperty entity, HesabdariDBDataContext db)
        {
            ValidateInputs(entity);
            // This replaces any caller-supplied creation time, including one that ValidateInputs
            // kept.
            entity.CreateDateTime =DateTime.Now;
            MatterBll mattetrBll = new MatterBll(CurrentUser);
            entity.Mat_ID = mattetrBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.LicenseProperty, db).ID;
            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }

        public bool Update(LicenseProperty entity, HesabdariDBDataContext db)
        {
            ValidateInputs(entity);

            // Validation runs before the existence check, so a bad Lic_ID is reported even for an
            // unknown ID.
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public LicenseProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        public List<LicenseProperty> GetByLicense_ID(int licenseId, HesabdariDBDataContext db)
        {
            return _dal.GetByLicense_ID(licenseId, db);
        }

        /// <summary>
        /// Throws when Lic_ID is zero or negative. The creation time is reset to now only when its
        /// string form fails to parse back as a date.
        /// </summary>
        private void ValidateInputs(LicenseProperty LicenseProperty)
        {
            if (LicenseProperty == null)
            {
                LicenseProperty = new LicenseProperty();
            }

            if (LicenseProperty.Lic_ID <= 0)
            {
                res.FarsiMessage = "لایسنس مورد نظر انتخاب نشده است";
                throw new HiException(res);
            }

            DateTime date;
            if (!DateTime.TryParse(LicenseProperty.CreateDateTime.ToString(), out date))
            {
                LicenseProperty.CreateDateTime =DateTime.Now;
            }
        }
    }
}

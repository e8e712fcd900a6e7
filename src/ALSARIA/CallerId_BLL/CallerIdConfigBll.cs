/*
 * Stores and reads the caller-ID settings as one Configuration row keyed by Dom_ID 1056, whose
 * Value holds a serialized CallerIdConfig. Save serializes the model into that row and sends it to
 * Update when the row already has a positive ID, otherwise to Add, which assigns the next free ID.
 * Both hand the row to CallerIdConfigDal, which commits at once. IsActiveCallerId and GetConfig2
 * read the same row back and deserialize it, treating a missing row, an empty Value or a null
 * deserialization result as an inactive setting. Each write also sets a message on the inherited
 * res.
 */
using ALSARIA.CallerId_BLL.Dal;
using ALSARIA.CallerId_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.CallerId_BLL
{
    public class CallerIdConfigBll : BLL
    {
        private readonly CallerIdConfigDal _configdal;
        public CallerIdConfigBll(CurrentUserView currentUser) : base(currentUser)
        {
            _configdal = new CallerIdConfigDal();
        }


        /// <summary>
        /// Passes through the DAL's FirstOrDefault result, so this is null when no row has Dom_ID
        /// 1056 and callers must handle that.
        /// </summary>
        public ALSARIA.Entity.Configuration GetConfig(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return _configdal.GetConfig(db);
        }


        public bool Save(ALSARIA.Entity.Configuration config, ALSARIA.CallerId_BLL.Models.CallerIdConfig model, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A null config becomes a new row with ID 0, so it falls through to Add below; a null
            // model is saved as a default CallerIdConfig (IsActive false, both IDs 0).
            if (config == null)
                config = new ALSARIA.Entity.Configuration();

            if (model == null)
                model = new ALSARIA.CallerId_BLL.Models.CallerIdConfig();

            config.Value = ALSARIA.Utility.Common.Serialize(model);

            // A positive ID means the row was loaded from storage: ID 3 updates row 3, while ID 0
            // or a negative ID inserts a new row.
            if (config.ID > 0)
                return Update(config, db);
            else
                return Add(config, db);
        }


        public bool Add(ALSARIA.Entity.Configuration entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);
            // Pinning Dom_ID to 1056 keeps the row findable by CallerIdConfigDal.GetConfig, which
            // filters on exactly that value.
            entity.Dom_ID = 1056;
            if (entity.ID <= 0)
            {
                // FindFreeID returns the largest existing ID plus one across all Configuration
                // rows, or 1 for an empty table; existing IDs 4 and 9 give 10.
                entity.ID = _configdal.FindFreeID(db);
            }
            _configdal.Add(entity, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(ALSARIA.Entity.Configuration entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);           
            entity.Dom_ID = 1056;
            _configdal.Update(entity, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Removes by ID without checking Dom_ID, so any Configuration row with that ID is deleted.
        /// </summary>
        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(this.CurrentUser);
            _configdal.Delete(id, db);
            res.FarsiMessage = ALSARIA.Entity.FarsiMessages.RecordDeleted;
            return true;
        }


        /// <summary>
        /// Reads the same row as GetConfig; every missing piece yields false instead of an
        /// exception.
        /// </summary>
        public bool IsActiveCallerId(ALSARIA.Entity.HesabdariDBDataContext db)
        {            
            var config = _configdal.GetConfig(db);
            if ((config == null) || string.IsNullOrEmpty(config.Value))
                return false;

            var configValue = ALSARIA.Utility.Common.DeserializeObject<ALSARIA.CallerId_BLL.Models.CallerIdConfig>(config.Value);

            if (configValue == null)
                return false;

            return configValue.IsActive;
        }


        /// <summary>
        /// Works like IsActiveCallerId but returns the whole model, substituting an inactive
        /// default with both IDs 0, so callers never receive null.
        /// </summary>
        public ALSARIA.CallerId_BLL.Models.CallerIdConfig GetConfig2(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            var config = _configdal.GetConfig(db);
            if ((config == null) || string.IsNullOrEmpty(config.Value))
                return new ALSARIA.CallerId_BLL.Models.CallerIdConfig()
                {
                    Dom_ID_CallerIdType = 0,
                    Dom_ID_NotificationType = 0,
                    IsActive = false
                };
            var configValue = ALSARIA.Utility.Common.DeserializeObject<ALSARIA.CallerId_BLL.Models.CallerIdConfig>(config.Value);

            if (configValue == null)
                return new ALSARIA.CallerId_BLL.Models.CallerIdConfig()
                {
                    Dom_ID_CallerIdType = 0,
                    Dom_ID_NotificationType = 0,
                    IsActive = false
                };

            return configValue;
        }

    }
}

/*
 * Manages configuration records through a data service, where each record has an ID and a Dom_ID
 * that holds the setting type number. Add gives a fresh ID when ID is 0, and it rejects an ID that
 * is already taken or a Dom_ID that already has a record. Update and Delete first check that the
 * ID exists. SaveSetting replaces a type's setting by deleting every record of that type and then
 * calling Add. Every rejection fills res with a message and throws HiException.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Enums;
using ALSARIA.Entity;

namespace ALSARIA.Common_BLL
{
    public class ConfigurationNewBll : BLL
    {
        #region Constructor ---------------------------------
        private ConfigurationStore.ConfigurationService dal;
        public ConfigurationNewBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new ConfigurationStore.ConfigurationService();
        }
        #endregion

        #region DML Functions --------------------------------- 
        public bool Add(ALSARIA.Entity.Configuration entity, HesabdariDBDataContext db)
        {
            // An ID of 0 means the next free ID is assigned. A nonzero ID must not already be in
            // use.
            if (entity.ID == 0) entity.ID = dal.GetNextConfigurationId(db);
            else if (dal.HasConfigurationId(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // Only one record may exist per Dom_ID. A new ID does not get past this check if the
            // setting type already has a row.
            Configuration conf = dal.GetConfigurationByDomId(entity.Dom_ID, db);
            if (conf != null)
            {
                res.FarsiMessage = "تنظیمی با این کد وجود دارد";
                throw new HiException(res);
            }

            dal.AddConfiguration(entity, db);
            this.res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }
        public bool Update(ALSARIA.Entity.Configuration entity, HesabdariDBDataContext db)
        {
            if (!dal.HasConfigurationId(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.UpdateConfiguration(entity, db);
            this.res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.HasConfigurationId(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            dal.DeleteConfiguration(id, db);
            this.res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
        /// <summary>
        /// Returns the data service's result as is. SaveSetting ignores this value, so having no
        /// row to delete is not an error there.
        /// </summary>
        public bool DeleteByType(ALSARIA.Enums.ConfigurationType type, HesabdariDBDataContext db)
        {
            return dal.DeleteConfigurationByType(type, db);
        }
        #endregion

        #region Other Functions ---------------------------------
        public Configuration GetByType(ALSARIA.Enums.ConfigurationType type, HesabdariDBDataContext db)
        {
            return dal.GetConfigurationByType(type, db);
        }
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return dal.HasConfigurationId(code, db);
        }
        public List<ConfigurationView> GetListView(HesabdariDBDataContext db)
        {
            return dal.GetConfigurationViews(db);
        }
        public Configuration GetByID(int ID, HesabdariDBDataContext db)
        {
            return dal.GetConfigurationById(ID, db);
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            return dal.GetNextConfigurationId(db);
        }
        /// <summary>
        /// The new entity's ID stays 0, so Add assigns the next free ID.
        /// </summary>
        public bool SaveSetting(ALSARIA.Enums.ConfigurationType type, string value, HesabdariDBDataContext db)
        {
            Configuration entity = new Configuration
            {
                Dom_ID = (int)type,
                Value = value,
            };
            return SaveSetting(entity, db);
        }
        public bool SaveSetting(Configuration model, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = "مشکل داخلی(ورودی تنظیم نامعتبر)";
                res.EnglishMessage = "Internal Problem(model null)";
                throw new HiException(res);
            }
            // Dom_ID must be positive because it is cast back to ConfigurationType below.
            if (model.Dom_ID <= 0)
            {
                res.FarsiMessage = "مشکل داخلی(شماره تنظیم نامعتبر)";
                res.EnglishMessage = "Internal Problem(Type <= 0)";
                throw new HiException(res);
            }
            // The delete must come before Add, or Add's Dom_ID check would throw. For example, if
            // SaveSetting is called twice for one type, the second call removes the first row and
            // inserts a new row with a new ID.
            this.DeleteByType((ALSARIA.Enums.ConfigurationType)model.Dom_ID, db);
            this.Add(model, db);
            return true;

        }
        #endregion
    }
}

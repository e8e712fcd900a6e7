/*
 * Keeps a MarkdownConfig as a serialized string in a Configuration row whose Dom_ID is the
 * config's Dom_ID_Config. All storage goes through ConfigurationNewBll with the caller's context.
 * GetConfig reverses SetConfig by deserializing the stored Value.
 */
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Common_BLL;

namespace ALSARIA.Help_BLL
{
    public class PostConfigBll: BLL
    {
        /// <summary>
        /// مشخصات کاربری که وارد سیستم شده
        /// </summary>
        /// <param name="currentUser"></param>
        public PostConfigBll(CurrentUserView currentUser)
            : base(currentUser)
        { }

        public bool SetConfig(MarkdownConfig entity,HesabdariDBDataContext db)
        {
            ConfigurationNewBll config_bll = new ConfigurationNewBll(CurrentUser);
            Configuration config = new Configuration();
            // The free ID is taken before the old rows are deleted, so it is picked while those
            // rows still exist.
            config.ID = config_bll.FindFreeID(db);
            config.Dom_ID = entity.Dom_ID_Config;
            config.Value = ALSARIA.Utility.Common.Serialize(entity);

            // The rows of this type are removed before the new row is added, so saving replaces
            // the stored config instead of adding another.
            config_bll.DeleteByType((ConfigurationType)entity.Dom_ID_Config, db);
            config_bll.Add(config, db);

            return true;
        }

        public MarkdownConfig GetConfig(int domIdConfig,HesabdariDBDataContext db)
        {
            ConfigurationNewBll config_bll = new ConfigurationNewBll(CurrentUser);
            MarkdownConfig? entity = null;
            Configuration config = config_bll.GetByType((ConfigurationType)domIdConfig, db);
            // This returns null when no row exists or its Value is empty, so callers must handle
            // null.
            if (config != null && !string.IsNullOrEmpty(config.Value))
            {
                entity = ALSARIA.Utility.Common.DeserializeObject<MarkdownConfig>(config.Value);
                return entity;
                
            }
            return null;
        }
    }
}

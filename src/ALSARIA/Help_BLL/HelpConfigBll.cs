/*
 * Stores and reads a MarkdownConfig as a single serialized Configuration row keyed by its
 * Dom_ID_Config type. SetConfig replaces the stored row and GetConfig deserializes it, returning
 * null when nothing is stored.
 */
using System;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.Help_BLL
{
    public class HelpConfigBll : BLL
    {
        public HelpConfigBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public bool SetConfig(MarkdownConfig entity, HesabdariDBDataContext db)
        {
            ConfigurationNewBll bll = new ConfigurationNewBll(CurrentUser);
            Configuration el = new Configuration();
            // The free ID is taken before DeleteByType runs, so it is chosen while the old rows of
            // this type still exist.
            el.ID = bll.FindFreeID(db);
            el.Dom_ID = entity.Dom_ID_Config;
            el.Value = ALSARIA.Utility.Common.Serialize(entity);

            // Deletes the existing rows of this type before adding the new one, so saving replaces
            // the config.
            bll.DeleteByType((ConfigurationType)entity.Dom_ID_Config, db);
            bll.Add(el, db);

            return true;
        }

        public MarkdownConfig GetConfig(int domIdConfig, HesabdariDBDataContext db)
        {
            ConfigurationNewBll bll = new ConfigurationNewBll(CurrentUser);
            Configuration el = bll.GetByType((ConfigurationType)domIdConfig, db);

            // A missing row or an empty Value both give null, so callers must handle null rather
            // than receive a default config.
            if (el == null || String.IsNullOrEmpty(el.Value))
            {
                return null;
            }


            MarkdownConfig _Config = ALSARIA.Utility.Common.DeserializeObject<MarkdownConfig>(el.Value);

            return _Config;
        }
    }
}

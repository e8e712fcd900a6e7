// Customer-club settings (تنظیمات باشگاه مشتریان): one Configuration row of ConfigurationType.ClubCustomerConfig
// holding the PopularitySettingView as JSON; written from its callers (059 coupon and vote forms) in the
// style of CarwashConfigBll.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.CustomerClub_BLL.Models;

namespace ALSARIA.Trade.CustomerClub_BLL
{
    public class PopularitySettingBll : BLL
    {
        public PopularitySettingBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public bool SetConfig(PopularitySettingView entity, HesabdariDBDataContext db)
        {
            var bll = new ConfigurationNewBll(CurrentUser);
            var configuration = new Configuration { ID = bll.FindFreeID(db), Dom_ID = (int)ConfigurationType.ClubCustomerConfig, Value = Utility.Common.Serialize(entity) };
            bll.DeleteByType(ConfigurationType.ClubCustomerConfig, db);
            bll.Add(configuration, db);
            return true;
        }

        /// <summary>The saved settings, or null when none were saved.</summary>
        public PopularitySettingView GetConfig(HesabdariDBDataContext db)
        {
            var configuration = new ConfigurationNewBll(CurrentUser).GetByType(ConfigurationType.ClubCustomerConfig, db);
            if (configuration == null || string.IsNullOrEmpty(configuration.Value))
                return null;
            var setting = Utility.Common.DeserializeObject<PopularitySettingView>(configuration.Value);
            if (setting != null && setting.SaleSetting == null)
                setting.SaleSetting = new PopularitySaleSetting();
            return setting;
        }
    }
}

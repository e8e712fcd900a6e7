// Carwash settings (تنظیمات کارواش): one Configuration row of ConfigurationType.CarwashConfig
// holding the CarwashConfig as JSON; written from its caller (044 frmCarwashConfig) in the
// style of StoreConfigBll.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Carwash.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Carwash_BLL
{
    public class CarwashConfigBll : BLL
    {
        public CarwashConfigBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// A free ID is taken, every existing CarwashConfig row is deleted, then the new row is
        /// added, so at most one row of this type remains after the call.
        /// </summary>
        public bool SetConfig(CarwashConfig entity, HesabdariDBDataContext db)
        {
            ConfigurationNewBll bll_c = new ConfigurationNewBll(CurrentUser);

            Configuration configuration = new Configuration();
            configuration.ID = bll_c.FindFreeID(db);
            configuration.Dom_ID = (int)ConfigurationType.CarwashConfig;
            configuration.Value = Utility.Common.Serialize(entity);
            bll_c.DeleteByType(ConfigurationType.CarwashConfig, db);
            bll_c.Add(configuration, db);

            return true;
        }

        public CarwashConfig GetConfig(HesabdariDBDataContext db)
        {
            ConfigurationNewBll bll_c = new ConfigurationNewBll(CurrentUser);

            Configuration configuration = bll_c.GetByType(ConfigurationType.CarwashConfig, db);

            // A missing row or an empty value yields default settings instead of null.
            if (configuration == null || string.IsNullOrEmpty(configuration.Value))
                return new CarwashConfig();

            // A value that deserializes to null also falls back to default settings, so callers
            // never receive null.
            return Utility.Common.DeserializeObject<CarwashConfig>(configuration.Value) ?? new CarwashConfig();
        }
    }
}

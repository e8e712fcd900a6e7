/*
 * Stores the production settings as a single serialized Configuration row of the production type
 * and reads them back. SetConfig replaces any stored row of that type with the given object.
 * GetConfig returns a default object with four flags set to true whenever nothing usable is
 * stored.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting_BLL;

public class TolidConfigBll : BLL
{
    public TolidConfigBll(CurrentUserView currentUser) : base(currentUser) { }

    public bool SetConfig(ProductConfig entity, HesabdariDBDataContext db)
    {
        var configNewBll = new ConfigurationNewBll(CurrentUser);
        var config = new Configuration();
        config.ID = configNewBll.FindFreeID(db);
        config.Dom_ID = (short)ConfigurationType.ConfigTolid;
        config.Value = ALSARIA.Utility.Common.Serialize(entity);
        // Old rows of this type are deleted before the add, so the row just built is not removed
        // along with them.
        configNewBll.DeleteByType(ConfigurationType.ConfigTolid, db);
        configNewBll.Add(config, db);
        return true;
    }

    public ProductConfig? GetConfig(HesabdariDBDataContext db)
    {
        var configNewBll = new ConfigurationNewBll(CurrentUser);
        var config = configNewBll.GetByType(ConfigurationType.ConfigTolid, db);
        var defaultConfig = new ProductConfig()
        {
            ApplyAvgPriceInFixedProduct = true,
            ApplyRoundPriceTamamShodeh = true,
            ApplyRoundPriceMiangin = true,
            GoodsRemindCheck = true,
        };
        if (config == null || string.IsNullOrEmpty(config.Value))
            return defaultConfig;

        var result = ALSARIA.Utility.Common.DeserializeObject<ProductConfig>(config.Value);
        // An unreadable value also falls back to the defaults, so every path here returns an
        // object despite the nullable return type.
        if (result == null)
            return defaultConfig;

        return result;
    }
}

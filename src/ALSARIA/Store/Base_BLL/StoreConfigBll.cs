using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Store.Base_BLL;

public class StoreConfigBll : BLL
{
    public StoreConfigBll(CurrentUserView currentUser) : base(currentUser)
    {

    }

    public bool SetConfig(StoreConfig entity, HesabdariDBDataContext db)
    {
        ConfigurationNewBll bll_c = new ConfigurationNewBll(CurrentUser);

        Configuration configuration = new Configuration();
        configuration.ID = bll_c.FindFreeID(db);
        configuration.Dom_ID = (int) ConfigurationType.StoreConfig;
        configuration.Value = Utility.Common.Serialize(entity);
        bll_c.DeleteByType(ConfigurationType.StoreConfig, db);
        bll_c.Add(configuration, db);

        return true;
    }

    public StoreConfig GetConfig(HesabdariDBDataContext db)
    {
        ConfigurationNewBll bll_c = new ConfigurationNewBll(CurrentUser);

        Configuration? configuration = bll_c.GetByType(ConfigurationType.StoreConfig, db);

        StoreConfig result = new()
        {
            StoreType = StorePricingType.Fifo
        };

        if (configuration is null || string.IsNullOrEmpty(configuration.Value))
            return result;

        StoreConfig? data = Utility.Common.DeserializeObject<StoreConfig>(configuration.Value);

        if(data is null)
            return result;

        return data;
    }

}

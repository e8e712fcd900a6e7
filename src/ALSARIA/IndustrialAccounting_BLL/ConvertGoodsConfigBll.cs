/*
 * Stores the goods-conversion settings as one serialized Configuration row of the
 * ConvertGoodsConfig type and reads them back (written from FrmTabdilConfig and FrmTabdilAddRow).
 */
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL.Models;

namespace ALSARIA.IndustrialAccounting_BLL;

/// <summary>
/// Keeps the goods-conversion settings as a single serialized Configuration row. SetConfig takes a
/// free ID, deletes the rows of the ConvertGoodsConfig type and adds the new row. GetConfig hands
/// back a fresh default object when the row is missing, its value is empty or it deserializes to
/// null.
/// </summary>
public class ConvertGoodsConfigBll : BLL
{
    public ConvertGoodsConfigBll(CurrentUserView currentUser) : base(currentUser) { }

    public bool SetConfig(ConvertGoodsConfig entity, HesabdariDBDataContext db)
    {
        var configNewBll = new ConfigurationNewBll(CurrentUser);
        var config = new Configuration();
        // The free ID is computed before the old rows are deleted.
        config.ID = configNewBll.FindFreeID(db);
        config.Dom_ID = (short)ConfigurationType.ConvertGoodsConfig;
        config.Value = ALSARIA.Utility.Common.Serialize(entity);
        // Old rows are removed before the add, so only the new row of this type remains for
        // GetByType.
        configNewBll.DeleteByType(ConfigurationType.ConvertGoodsConfig, db);
        configNewBll.Add(config, db);
        return true;
    }

    public ConvertGoodsConfig GetConfig(HesabdariDBDataContext db)
    {
        var config = new ConfigurationNewBll(CurrentUser).GetByType(ConfigurationType.ConvertGoodsConfig, db);
        if (config == null || string.IsNullOrEmpty(config.Value))
            return new ConvertGoodsConfig();
        // Null from deserializing also falls back to defaults, so callers always receive an
        // object.
        return ALSARIA.Utility.Common.DeserializeObject<ConvertGoodsConfig>(config.Value) ?? new ConvertGoodsConfig();
    }
}

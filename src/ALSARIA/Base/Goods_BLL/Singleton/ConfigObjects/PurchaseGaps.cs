// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Base.Goods_BLL.Singleton.ConfigObjects { }
namespace ALSARIA.Purchase.KalahaAndKhadamat { }
namespace ALSARIA.Purchase_BLL.BargashtAzKharid { }
namespace ALSARIA.Resource.Purchase.Form { }
namespace ALSARIA.Static.ReportStatic { }
namespace ALSARIA.Trade.Base.Goods { }
namespace ALSARIA.Utility.Params { }

namespace ALSARIA.Purchase
{
    /// <summary>
    /// The settings keys of the purchase forms, which no file holds (frmBargashtAzKharidAdd opens frmSettings under
    /// ResourceKeys.GetSettingPath("FactorKharidSettings")): the settings are stored under the name given.
    /// </summary>
    public static class ResourceKeys
    {
        public static string GetSettingPath(string name) => name;
    }
}

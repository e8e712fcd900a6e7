// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Base.Goods_BLL.Singleton.ConfigObjects { }
namespace ALSARIA.Purchase.KalahaAndKhadamat { }
namespace ALSARIA.Purchase_BLL.BargashtAzKharid { }
namespace ALSARIA.Resource.Purchase.Form { }
namespace ALSARIA.Static.ReportStatic { }
namespace ALSARIA.Trade.Base.Goods { }
namespace ALSARIA.Utility.Params { }

// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Base.Common { }
namespace ALSARIA.Controls.AccessMessageProvider { }
namespace ALSARIA.Controls.FormBase { }
namespace ALSARIA.Controls.SharedClasses { }
namespace ALSARIA.Entity.DBContext { }
namespace ALSARIA.Entity.Entitys { }
namespace ALSARIA.Entity.Trade.Enum { }
namespace ALSARIA.Enums.Localization { }
namespace ALSARIA.Resource.Utility { }
namespace ALSARIA.Static.LanguageMVC { }
namespace ALSARIA.Trade.Base_BLL.BaseControl { }
namespace ALSARIA.Trade.Base_BLL.ViewEntity { }
namespace ALSARIA.Treasury.Base { }
namespace ALSARIA.Utility.ExEditControl { }
namespace ALSARIA.Utility.ExMessageBox { }
namespace ALSARIA.Utility.Reports { }

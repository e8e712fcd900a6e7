// The report data layers name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Base.Domain_BLL.Dal { }
namespace ALSARIA.Store.Base_BLL.Dal.General { }
namespace ALSARIA.Store.Base_BLL.Dal.Official { }
namespace ALSARIA.Store.Base_BLL.DAL { }
namespace ALSARIA.Utility.Util { }
namespace ALSARIA.Utility.DataAccess { }
namespace ALSARIA.ViewEntity.ViewProperty.Report { }
namespace Convertor { }

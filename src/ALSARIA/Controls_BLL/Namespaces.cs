// Namespaces that files of the business layer name in `using` lines and no file in the build
// declares (their types, where any are used, are declared beside their callers).
namespace ALSARIA.Controls_BLL { }
namespace ALSARIA.Common { }
namespace ALSARIA.Common_BLL.Map { }
namespace ALSARIA.Enums.Extentions { }
namespace ALSARIA.Entity.Tools { }
namespace ALSARIA.ViewEntity.Entity { }
namespace ALSARIA.ViewEntity.PropertyEntities.OutputEntity { }
namespace ALSARIA.Utility.Tools.Number_Tools { }
namespace ALSARIA.Entity.Database.Context { }
namespace ALSARIA.Entity.Database.Enums { }
namespace ALSARIA.Entity.Database.Views { }
namespace ALSARIA.Entity.Database.SP_Models { }
namespace ALSARIA.Entity.Services { }
namespace ALSARIA.WorkflowManagement_BLL.Services { }
namespace Utility { }
namespace ALSARIA.Utility.models { }

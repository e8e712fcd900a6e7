// Namespaces that the business-layer files name in `using` lines and no file declares: a copy of
// 135/src/ResourceStrings/Namespaces.cs without ALSARIA.Utility.Tools.Number_Tools and ALSARIA.Common (see the csproj).
namespace ALSARIA.Controls_BLL { }
namespace ALSARIA.Common_BLL.Map { }
namespace ALSARIA.Enums.Extentions { }
namespace ALSARIA.Entity.Tools { }
namespace ALSARIA.ViewEntity.Entity { }
namespace ALSARIA.ViewEntity.PropertyEntities.OutputEntity { }
namespace ALSARIA.Entity.Database.Context { }
namespace ALSARIA.Entity.Database.Enums { }
namespace ALSARIA.Entity.Database.Views { }
namespace ALSARIA.Entity.Database.SP_Models { }
namespace ALSARIA.Entity.Services { }
namespace ALSARIA.WorkflowManagement_BLL.Services { }
namespace Utility { }
namespace ALSARIA.Utility.models { }

// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Entity.Config { }
namespace ALSARIA.Entity.Config.Enums { }
namespace ALSARIA.Utility.Class { }
namespace ALSARIA.ViewEntity.Common { }
namespace HI.ProjectParams { }

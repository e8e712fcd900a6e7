// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Entity.Classes { }
namespace HI.ConfigurationBLL.CheckChanges { }
namespace HI.ConfigurationBLL.Download { }
namespace HI.ConfigurationBLL.Models.Download { }
namespace HI.Enum { }
namespace HI.Resources { }

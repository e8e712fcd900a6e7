// A namespace that the support forms name in their usings; no class of it is used.
namespace ALSARIA.Common_BLL.models { }
namespace HI.ControlUtility { }
namespace ALSARIA.Trade.Control.Model { }

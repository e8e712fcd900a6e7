// KalaDal's parts name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Common_BLL.Manager { }
namespace ALSARIA.Controls_BLL.Logging { }
namespace HI.Persistence.Extend { }
// KalaBll and KalaDarAnbarBll name the accounting namespace (068) in their usings; KalaBll reads nothing from it.
namespace ALSARIA.Finance.CorporateAccounting_BLL { }

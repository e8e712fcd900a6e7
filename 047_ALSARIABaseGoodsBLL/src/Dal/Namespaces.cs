// KalaDal's parts name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Common_BLL.Manager { }
namespace ALSARIA.Controls_BLL.Logging { }
namespace HI.Persistence.Extend { }

// The store request and balancing files name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.StoreRequest_BLL.Dal { }
namespace ALSARIA.Common_BLL.DAL { }
namespace ALSARIA.ViewEntity.DBViewModel { }
namespace ALSARIA.Store.Account_BLL.Other { }

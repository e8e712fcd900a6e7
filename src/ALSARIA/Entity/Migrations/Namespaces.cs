// Namespaces that this folder's files name in a using line and that hold nothing of their own.
namespace ALSARIA.Entity.Migrations { }
namespace ALSARIA.Trade.Contractor_BLL.BaseFolder { }

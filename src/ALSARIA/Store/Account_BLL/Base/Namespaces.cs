// The store report forms name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Store.Account_BLL.Base { }
namespace ALSARIA.Utility.Printer { }
namespace ALSARIA.Utility.ProgressTools { }

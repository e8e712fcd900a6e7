// The salary models and SalaryReceiptDal name these namespaces in their usings; nothing else is declared in them.
namespace ALSARIA.Entity.SalaryAccounting { }
namespace ALSARIA.ViewEntity.Salary { }

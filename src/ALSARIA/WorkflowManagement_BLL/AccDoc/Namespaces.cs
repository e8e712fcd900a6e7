// frmEditSaleAuditReport names this namespace of another version in its usings; nothing else is declared in it.
namespace ALSARIA.WorkflowManagement_BLL.AccDoc { }

// The namespace VisitorSaleReportView's using names; no class of it is used.
namespace ALSARIA.Entity.SystemModels
{
}

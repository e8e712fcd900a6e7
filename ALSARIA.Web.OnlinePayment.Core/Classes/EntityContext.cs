// The namespace ALSARIA.Entity.Context, imported by InvoiceController; the context class itself is
// ALSARIA.Entity.HesabdariDBDataContext.
namespace ALSARIA.Entity.Context
{
}

// The audit flow report model names this namespace in its usings; nothing else is declared in it.
namespace ALSARIA.Entity.Models { }

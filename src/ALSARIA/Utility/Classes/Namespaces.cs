// The report loaders name this namespace in their usings; nothing else is declared in it.
namespace ALSARIA.Utility.Classes { }

// Namespaces that the help forms name in their usings; no class of them is used.
namespace ALSARIA.Properties { }

// Namespaces that this folder's files name in a using line and that hold nothing of their own.
namespace ALSARIA.Resource.ProjectResource { }

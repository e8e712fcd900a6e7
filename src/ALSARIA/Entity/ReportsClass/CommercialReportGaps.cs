// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace ALSARIA.Entity.ReportsClass { }

// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace Resources { }
namespace ALSARIA.IndustrialAccounting.Properties { }

namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    // The caption strings of another version's resource class (its resource data is missing):
    // they give the default value.
    internal static class ActionNames
    {
        public static string Add { get { return default; } }
        public static string Edit { get { return default; } }
    }
}

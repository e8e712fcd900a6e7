// Hidden-string lookup the car showroom report's designer calls (its table is not in the tree): it
// decodes nothing and returns the default value of the type the callers need.
namespace ALSARIA.Trade.CarShowroom.Reports
{
    internal static class StringResources
    {
        public static string Get(int id) { return default; }
    }
}

// Hidden-string lookup the models call: it decodes nothing and returns the default value of the
// type the callers need.
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    internal static class EncryptedStrings
    {
        public static string Get(int id) { return default; }
    }
}

// The texts the commercial-report screens read as Properties.Resource.X; their resource file is missing. Members read
// the program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.CommercialReport.Properties
{
    internal static class Resource
    {
        internal static string Without { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Without"); } }
    }
}

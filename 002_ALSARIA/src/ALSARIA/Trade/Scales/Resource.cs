// The strings the scale forms read as Resource.X; their resource file is missing. Members read the program's
// string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.Scales
{
    internal static class Resource
    {
        private static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        internal static string ScalesAdd { get { return Get("ScalesAdd"); } }
        internal static string ScalesEdit { get { return Get("ScalesEdit"); } }
        internal static string ScalesView { get { return Get("ScalesView"); } }
        internal static string ScaleCompanyRequired { get { return Get("ScaleCompanyRequired"); } }
        internal static string WrongActionType { get { return Get("WrongActionType"); } }
        internal static string Production_Source_ScoreList { get { return Get("Production_Source_ScoreList"); } }
    }
}

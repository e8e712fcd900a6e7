// The strings the scale forms read as Resource.X; their resource file is missing. Members read the program's
// string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.Scales
{
    internal static class Resource
    {
        internal static string ScalesAdd { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ScalesAdd"); } }
        internal static string ScalesEdit { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ScalesEdit"); } }
        internal static string ScalesView { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ScalesView"); } }
        internal static string ScaleCompanyRequired { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ScaleCompanyRequired"); } }
        internal static string WrongActionType { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("WrongActionType"); } }
        internal static string Production_Source_ScoreList { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Production_Source_ScoreList"); } }
    }
}

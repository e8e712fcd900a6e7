// The resource texts the carwash station board (frmServiceBargehManagmentGraphic) reads and no file holds (its
// .resx is missing); written from that caller in the form of 140's resource classes: each member reads the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Trade.Carwash
{
    public static class Str
    {
        public static string OmmumiYesOrNo1 { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("OmmumiYesOrNo1"); } }
        public static string BreakdownPos { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("BreakdownPos"); } }
        public static string SettingIsModir { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("SettingIsModir"); } }
        public static string Preview { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Preview"); } }
        public static string No { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("No"); } }
    }
}

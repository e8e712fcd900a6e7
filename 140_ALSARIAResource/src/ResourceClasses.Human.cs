// Members of the resource classes Messages and FieldsTranslation that the human-resources screens (141 FrmJadvalMaliatiAdd)
// read and no file holds (their .resx is missing). Members read the program's string
// resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        public static string Delete { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Delete", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string IlegalValue { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("IlegalValue", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string NameIsNull { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("NameIsNull", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string WarningForCreators { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("WarningForCreators", ALSARIA.Entity.FarsiMessages.Culture); } }
    }

    public static class FieldsTranslation
    {
        static string Get(string name) { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString(name, ALSARIA.Entity.FarsiMessages.Culture); }
        public static string Bedone { get { return Get("Bedone"); } }
        public static string Bedone_maliat { get { return Get("Bedone_maliat"); } }
        public static string Code { get { return Get("Code"); } }
        public static string Darsad { get { return Get("Darsad"); } }
        public static string DarsadMaliat { get { return Get("DarsadMaliat"); } }
        public static string DarsadMaliat2 { get { return Get("DarsadMaliat2"); } }
        public static string Description { get { return Get("Description"); } }
        public static string EditJadvalMaliat { get { return Get("EditJadvalMaliat"); } }
        public static string JadvalMaliat { get { return Get("JadvalMaliat"); } }
        public static string Mablagh { get { return Get("Mablagh"); } }
        public static string MablaghAz { get { return Get("MablaghAz"); } }
        public static string MablaghEla { get { return Get("MablaghEla"); } }
        public static string MablaghMaliat { get { return Get("MablaghMaliat"); } }
        public static string Name { get { return Get("Name"); } }
        public static string NewJadvalMaliat { get { return Get("NewJadvalMaliat"); } }
        public static string Sabt { get { return Get("Sabt"); } }
        public static string Viraiesh { get { return Get("Viraiesh"); } }
        public static string WarningForCodeField { get { return Get("WarningForCodeField"); } }
    }
}

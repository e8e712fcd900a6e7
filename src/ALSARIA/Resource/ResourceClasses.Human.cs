// Members of the resource classes Messages and FieldsTranslation that the human-resources screens (141 FrmJadvalMaliatiAdd)
// read and no file holds (their .resx is missing). Members read the program's string
// resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Messages
    {
        /// <summary>
        /// Delete and the other members in this file go through FarsiMessages.GetLocalizedString,
        /// not ResourceText.Get, so they do not get the empty-string replacement that the
        /// ResourceText-based Messages members apply to a null lookup.
        /// </summary>
        public static string Delete { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Delete"); } }
        /// <summary>
        /// The key is "MeghdarSahihNist", not the member name, so renaming the property leaves the
        /// lookup unchanged; the resource entry has to exist under this key.
        /// </summary>
        public static string IlegalValue { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MeghdarSahihNist"); } }
        /// <summary>
        /// Reads the entry stored under "NameVaredNashode", not under the member name.
        /// </summary>
        public static string NameIsNull { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("NameVaredNashode"); } }
        public static string WarningForCreators { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("WarningForCreators"); } }
    }

    /// <summary>
    /// FieldsTranslation is not declared partial, unlike Messages, so all of its members have to
    /// live in this one declaration; a second declaration of it elsewhere would not compile.
    /// </summary>
    public static class FieldsTranslation
    {
        public static string Bedone { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Bedone"); } }
        public static string Bedone_maliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Dom_Name"); } }
        /// <summary>
        /// This is the same key as Messages.Code, which reads it through ResourceText.Get and so
        /// turns a missing entry into an empty string; this property returns whatever
        /// GetLocalizedString gives.
        /// </summary>
        public static string Code { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Code"); } }
        public static string Darsad { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Darsad"); } }
        public static string DarsadMaliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DarsadMaliat"); } }
        public static string DarsadMaliat2 { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("DarsadMaliat2"); } }
        public static string Description { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Description"); } }
        public static string EditJadvalMaliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("EditJadvalMaliat"); } }
        public static string JadvalMaliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("JadvalMaliat"); } }
        /// <summary>
        /// Mablagh reads the "Price" entry.
        /// </summary>
        public static string Mablagh { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Price"); } }
        public static string MablaghAz { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MablaghAz"); } }
        public static string MablaghEla { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MablaghEla"); } }
        public static string MablaghMaliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("MablaghMaliat"); } }
        public static string Name { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Name"); } }
        public static string NewJadvalMaliat { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("NewJadvalMaliat"); } }
        public static string Sabt { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Sabt"); } }
        /// <summary>
        /// Viraiesh reads "Edit", the key that ViewText.Edit, Class_Title.Edit and ActionForm.Edit
        /// also read, so one resource entry supplies all of them.
        /// </summary>
        public static string Viraiesh { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("Edit"); } }
        public static string WarningForCodeField { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("WarningForCodeField"); } }
    }
}

// The resource classes Captions, Warnings and Titles that forms read and no file holds (their
// .resx files are missing). Partial: each area adds the members its files read. Messages read the
// program's string resources by name (a missing entry reads as null, as in FarsiMessages).
namespace ALSARIA.Resource
{
    public static partial class Captions
    {
        /// <summary>The name of the key column that grids bind (IntializeGrid.NameEnglishCol "ID").</summary>
        public static string ID { get { return "ID"; } }
    }

    public static partial class Warnings
    {
        public static string TedadMoshakhas { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("TedadMoshakhas"); } }
        public static string AlamatHazf { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("AlamatHazf"); } }
    }

    public static partial class Titles
    {
        public static string Hazf { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Hazf"); } }
    }
}

namespace ALSARIA.Resource
{
    /// <summary>Hidden-string lookup the carwash board (019) reads its font name from: it decodes
    /// nothing and returns the default value of the type its callers need.</summary>
    public static partial class TTitle
    {
        public static string CarWash____98588 { get { return default; } }
    }

    /// <summary>Client-side resources (019 ucStation reads the pattern its numeric boxes accept).</summary>
    public static partial class Client
    {
        public static string Regex { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("Regex"); } }
    }
}

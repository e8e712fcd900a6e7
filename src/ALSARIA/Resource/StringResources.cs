// The string resource classes of namespace ALSARIA.Resource that the code reads (Resources, Faaliat,
// MessageFa): their .resx files are missing, so each stands on an empty resource set and every text
// reads as null. They are partial: each area adds the members it reads in its own file, in this style.
using System.Globalization;
using System.Resources;

namespace ALSARIA.Resource
{
    /// <summary>
    /// Built with ResourceManager's parameterless constructor, it answers the four overloads below
    /// with null for every name and culture, and it reads no resource file.
    /// </summary>
    internal sealed class EmptyStringResourceManager : ResourceManager
    {
        public override object GetObject(string name) { return null; }
        public override object GetObject(string name, CultureInfo culture) { return null; }
        /// <summary>
        /// Both GetString overloads are overridden, so a call with or without a culture gets null.
        /// </summary>
        public override string GetString(string name) { return null; }
        public override string GetString(string name, CultureInfo culture) { return null; }
    }

    public partial class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and then reused. Because it is static, all
        /// readers of Resources share one instance.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is set. Every member passes it to GetString, though the empty
        /// manager ignores it.
        /// </summary>
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting Culture changes only the argument the members pass; with the empty manager each
        /// text still reads null.
        /// </summary>
        public static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        // ucPlaceProperty
        public static string Menu_tree_item { get { return ResourceManager.GetString("Menu_tree_item", resourceCulture); } }
        public static string Inwords { get { return ResourceManager.GetString("Inwords", resourceCulture); } }
        public static string Noitem_label { get { return ResourceManager.GetString("Noitem_label", resourceCulture); } }
    }

    public partial class Faaliat
    {
        /// <summary>
        /// Faaliat keeps its own manager and culture fields, so setting Resources.Culture does not
        /// change what Faaliat passes.
        /// </summary>
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        // ucOtherPropertyDropdown
        public static string ComplateDesc { get { return ResourceManager.GetString("ComplateDesc", resourceCulture); } }
    }

    public partial class MessageFa
    {
        /// <summary>
        /// MessageFa likewise has separate static state, with its own empty manager made on first
        /// read.
        /// </summary>
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        // ucOtherPropertyDropdown
        public static string NoeRadifEshtebahast { get { return ResourceManager.GetString("NoeRadifEshtebahast", resourceCulture); } }
    }
}

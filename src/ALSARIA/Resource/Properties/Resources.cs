using System.Globalization;
using System.Resources;

namespace ALSARIA.Resource.Properties {
    /// <summary>
    ///   The resource set behind the strongly-typed properties. The images of the first commit are
    ///   missing, so the set is empty and every image reads as null (a blank placeholder).
    /// </summary>
    internal partial class Resources {

        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new EmptyResourceManager();
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private sealed class EmptyResourceManager : ResourceManager {
            public override object GetObject(string name) { return null; }
            public override object GetObject(string name, CultureInfo culture) { return null; }
            public override string GetString(string name) { return null; }
            public override string GetString(string name, CultureInfo culture) { return null; }
        }
    }
}

namespace ResourceStrings {
    /// <summary>Hidden resource keys: decodes nothing (see README, "Hidden strings").</summary>
    internal static class ResourceKeyStrings {
        internal static string GetKey(int id) { return default; }
        internal static string Decode(int id) { return default; }
    }
}

// Gaps of this folder: the namespaces frmGroohHesabView and FrmJadvalFareeView import that hold nothing in this build, and the string resource
// classes frmGroohHesabView reads (their .resx files are missing, so, as in 140 StringResources, every text reads as null).
using System.Globalization;
using System.Resources;

namespace HI.ViewEntities.Generic { }
namespace ALSARIA.Entity.Procedures.SP { }
namespace ALSARIA.Utility.Enum { }

namespace ALSARIA.Resource.FinancialCodingResource.FrmGroohHesabViewResource
{
    public class Column
    {
        public class GrooheHesabColumn
        {
            /// <summary>
            /// This field is filled on the first read of ResourceManager and reused by every later
            /// read.
            /// </summary>
            private static ResourceManager resourceMan;
            /// <summary>
            /// Nothing here assigns this field, so every GetString call below is passed a null
            /// culture.
            /// </summary>
            private static CultureInfo resourceCulture;

            public static ResourceManager ResourceManager {
                get {
                    // The manager is created lazily and kept in the static field. The check takes
                    // no lock, so two threads reading it first at once could each create one.
                    if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                    return resourceMan;
                }
            }

            /// <summary>
            /// Each property looks its text up by a key spelled like its own name, so renaming a
            /// property leaves the key it reads unchanged.
            /// </summary>
            public static string Code { get { return ResourceManager.GetString("Code", resourceCulture); } }
            public static string Name { get { return ResourceManager.GetString("Name", resourceCulture); } }
            public static string Description { get { return ResourceManager.GetString("Description", resourceCulture); } }
        }
    }
}

namespace ALSARIA.Resource.GeneralMessageResource
{
    public class GeneralMessage
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                return resourceMan;
            }
        }

        public static string AreYouSureDelete { get { return ResourceManager.GetString("AreYouSureDelete", resourceCulture); } }
    }

    /// <summary>
    /// ResultResource repeats the same lazy pattern with its own static fields, so it holds a
    /// separate manager from GeneralMessage.
    /// </summary>
    public class ResultResource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        public static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyStringResourceManager();
                return resourceMan;
            }
        }

        public static string NoObject { get { return ResourceManager.GetString("NoObject", resourceCulture); } }
    }
}

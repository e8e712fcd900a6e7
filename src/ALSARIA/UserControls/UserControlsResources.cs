// The string resources the user controls read (CResource, SystemMsg, UserControlFieldsResourcePersion):
// their .resx files are missing, so each stands on an empty resource set and every text reads as null.
using System.Globalization;
using System.Resources;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// A ResourceManager that returns null from GetObject and GetString, with or without a culture.
    /// Each text property of the three classes below reads through one of these.
    /// </summary>
    internal sealed class EmptyResourceManager : ResourceManager
    {
        public override object GetObject(string name) { return null; }
        public override object GetObject(string name, CultureInfo culture) { return null; }
        public override string GetString(string name) { return null; }
        public override string GetString(string name, CultureInfo culture) { return null; }
    }

    /// <summary>
    /// Each class holds its own manager and culture in static fields. Every property passes its own
    /// name as the key together with that culture.
    /// </summary>
    internal class CResource
    {
        /// <summary>
        /// Created on the first read of ResourceManager and kept for every later read, so all
        /// properties of this class share one instance.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is set. It is handed unchanged to each GetString call.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                // Lazy creation: nothing is built until the first property read.
                if (resourceMan == null) resourceMan = new EmptyResourceManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this changes the culture for later reads of this class only. SystemMsg and
        /// UserControlFieldsResourcePersion keep their own fields.
        /// </summary>
        internal static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        /// <summary>
        /// Looks up the key "sAccAttachment" with the class culture. With the manager above it
        /// returns null, as does every property here.
        /// </summary>
        internal static string sAccAttachment { get { return ResourceManager.GetString("sAccAttachment", resourceCulture); } }
        internal static string sAccAttachmentDeleteFolderError { get { return ResourceManager.GetString("sAccAttachmentDeleteFolderError", resourceCulture); } }
        internal static string sAccDelete { get { return ResourceManager.GetString("sAccDelete", resourceCulture); } }
        internal static string sAccFitImageContent { get { return ResourceManager.GetString("sAccFitImageContent", resourceCulture); } }
        internal static string sAccFolder { get { return ResourceManager.GetString("sAccFolder", resourceCulture); } }
        internal static string sAccImageFitContent { get { return ResourceManager.GetString("sAccImageFitContent", resourceCulture); } }
        internal static string sAccRename { get { return ResourceManager.GetString("sAccRename", resourceCulture); } }
        internal static string sAccSaveImage { get { return ResourceManager.GetString("sAccSaveImage", resourceCulture); } }
        internal static string sAccSubFolder { get { return ResourceManager.GetString("sAccSubFolder", resourceCulture); } }
    }

    /// <summary>
    /// Same pattern as CResource, with a separate manager and culture. Setting CResource.Culture
    /// has no effect here.
    /// </summary>
    internal class SystemMsg
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Lazily creates this class's own EmptyResourceManager on first use.
        /// </summary>
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyResourceManager();
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        /// <summary>
        /// Each property's key is its own name, so renaming a property changes the key it asks for.
        /// Each returns null.
        /// </summary>
        internal static string MSG_CANCEL_DOWNLOAD { get { return ResourceManager.GetString("MSG_CANCEL_DOWNLOAD", resourceCulture); } }
        internal static string MSG_DOWNLOAD_COMPLETED { get { return ResourceManager.GetString("MSG_DOWNLOAD_COMPLETED", resourceCulture); } }
        internal static string MSG_HAS_COMPLETED { get { return ResourceManager.GetString("MSG_HAS_COMPLETED", resourceCulture); } }
        internal static string MSG_INIT_DOWNLOAD { get { return ResourceManager.GetString("MSG_INIT_DOWNLOAD", resourceCulture); } }
    }

    /// <summary>
    /// Same pattern again, with its own lazily created manager and culture field.
    /// </summary>
    internal class UserControlFieldsResourcePersion
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) resourceMan = new EmptyResourceManager();
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        /// <summary>
        /// Key equals the property name; the result is null like the others.
        /// </summary>
        internal static string Name_p { get { return ResourceManager.GetString("Name_p", resourceCulture); } }
        internal static string Vahed_Code { get { return ResourceManager.GetString("Vahed_Code", resourceCulture); } }
        internal static string Vahed_Name { get { return ResourceManager.GetString("Vahed_Name", resourceCulture); } }
        internal static string btnSearchName { get { return ResourceManager.GetString("btnSearchName", resourceCulture); } }
        internal static string code_p { get { return ResourceManager.GetString("code_p", resourceCulture); } }
        internal static string lblBlank { get { return ResourceManager.GetString("lblBlank", resourceCulture); } }
        internal static string lblName_txtName { get { return ResourceManager.GetString("lblName_txtName", resourceCulture); } }
        internal static string searchTitle_p { get { return ResourceManager.GetString("searchTitle_p", resourceCulture); } }
    }
}

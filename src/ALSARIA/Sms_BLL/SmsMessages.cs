// The message resources the SMS BLL names and no file declares (their .resx is missing: an empty
// resource set, every text reads as null).
using System.Globalization;
using System.Resources;

namespace ALSARIA.Sms_BLL
{
    /// <summary>
    /// Overrides both lookup methods so they return without consulting any resource set; a lookup
    /// therefore never fails over a missing resource file.
    /// </summary>
    internal class SmsEmptyResourceManager : ResourceManager
    {
        public override object GetObject(string name, CultureInfo culture) { return null; }
        public override string GetString(string name, CultureInfo culture) { return null; }
    }

    internal class Messages
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Created on first access and reused afterwards. The empty manager ignores Culture, so
        /// setting it has no effect.
        /// </summary>
        internal static ResourceManager ResourceManager { get { return resourceMan ?? (resourceMan = new SmsEmptyResourceManager()); } }
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// WebService.Execute uses this when it finds no service type, so FarsiMessage on that path
        /// ends up null.
        /// </summary>
        internal static string HI_0005_ERROR_WEB_SERVICE { get { return ResourceManager.GetString("HI_0005_ERROR_WEB_SERVICE", Culture); } }
        /// <summary>
        /// Set as FarsiMessage only when an invoked method returns something other than null.
        /// </summary>
        internal static string HI_0006_DONE { get { return ResourceManager.GetString("HI_0006_DONE", Culture); } }
    }

    internal class AccessMessage
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Created lazily like the one in Messages, but as a separate instance.
        /// </summary>
        internal static ResourceManager ResourceManager { get { return resourceMan ?? (resourceMan = new SmsEmptyResourceManager()); } }
        internal static CultureInfo Culture { get; set; }

        internal static string Err3 { get { return ResourceManager.GetString("Err3", Culture); } }
        internal static string Err4 { get { return ResourceManager.GetString("Err4", Culture); } }
        internal static string Err25 { get { return ResourceManager.GetString("Err25", Culture); } }
        /// <summary>
        /// WebService.Execute puts this in FarsiMessage before it throws HiException, so the thrown
        /// result carries no Persian text.
        /// </summary>
        internal static string Err151 { get { return ResourceManager.GetString("Err151", Culture); } }
        internal static string SmsOptCodeSpecificationRequired { get { return ResourceManager.GetString("SmsOptCodeSpecificationRequired", Culture); } }
        internal static string SmsCannotDefineSystemInernalProviderForMassSms { get { return ResourceManager.GetString("SmsCannotDefineSystemInernalProviderForMassSms", Culture); } }
    }
}

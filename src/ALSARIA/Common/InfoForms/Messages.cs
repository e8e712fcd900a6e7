// The message texts frmDownloadYear names (Messages) and no file declares; read from the shared FarsiMessages resources: an absent entry reads as null.
namespace ALSARIA.Common.InfoForms
{
    /// <summary>
    /// Holds static message texts for this namespace's forms, each looked up by name from the
    /// shared FarsiMessages resources every time it is read.
    /// </summary>
    internal class Messages
    {
        /// <summary>
        /// This entry goes through FarsiMessages.GetLocalizedString under the key ConfirmDelete,
        /// while the properties below use the ResourceManager directly.
        /// </summary>
        public static string DoYouWantToDelete { get { return ALSARIA.Entity.FarsiMessages.GetLocalizedString("ConfirmDelete"); } }
        /// <summary>
        /// ResourceManager.GetString with FarsiMessages.Culture returns null when no entry has this
        /// name, so callers receive null rather than an exception.
        /// </summary>
        public static string MsgSetDownloadConfig { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgSetDownloadConfig", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MsgConnectionNotEstablished { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgConnectionNotEstablished", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MsgCycleDataReceivedSuccessfully { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgCycleDataReceivedSuccessfully", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MsgStopDownload { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgStopDownload", ALSARIA.Entity.FarsiMessages.Culture); } }
        public static string MsgTitleSuccess { get { return ALSARIA.Entity.FarsiMessages.ResourceManager.GetString("MsgTitleSuccess", ALSARIA.Entity.FarsiMessages.Culture); } }
    }
}

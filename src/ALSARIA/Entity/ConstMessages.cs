// Message names the payment-gateway and PC-POS BLLs (159) read; each reads the entry of that name
// from the FarsiMessages resources (null where the resources hold none).
namespace ALSARIA.Entity
{
    /// <summary>
    /// Read-only message texts for the payment-gateway and PC-POS business layers, each looked up
    /// by a fixed entry name in the FarsiMessages resources on every read. Nothing is cached, so a
    /// change to FarsiMessages.Culture shows on the next access. A name the resources lack yields
    /// null, not an exception.
    /// </summary>
    public static class ConstMessageFa
    {
        /// <summary>
        /// Every ConstMessageFa property funnels through here, passing its own name as the resource
        /// key.
        /// </summary>
        static string Get(string name) { return FarsiMessages.ResourceManager.GetString(name, FarsiMessages.Culture); }

        public static string FolderParentNodeNaMohtamel { get { return Get("FolderParentNodeNaMohtamel"); } }
        public static string FolderParentNodeSathParentNadarad { get { return Get("FolderParentNodeSathParentNadarad"); } }
        public static string FolderSathParentNayaft { get { return Get("FolderSathParentNayaft"); } }
        public static string FolderZirshakheymojood { get { return Get("FolderZirshakheymojood"); } }
        public static string FoolderTanzimatRadifehaNadarad { get { return Get("FoolderTanzimatRadifehaNadarad"); } }
        public static string FormoolNabayadKhali { get { return Get("FormoolNabayadKhali"); } }
        public static string HesabTafsiliNadarad { get { return Get("HesabTafsiliNadarad"); } }
        public static string NameNabayadKhali { get { return Get("NameNabayadKhali"); } }
        public static string NodatRavradiNadarad { get { return Get("NodatRavradiNadarad"); } }
        public static string ShomareVeiShariatkardNadarad { get { return Get("ShomareVeiShariatkardNadarad"); } }
        public static string SystemTitleNabayadKhali { get { return Get("SystemTitleNabayadKhali"); } }
        public static string TitleNabayadKhali { get { return Get("TitleNabayadKhali"); } }
        public static string UrlNabayadKhali { get { return Get("UrlNabayadKhali"); } }
    }

    public static class ConstMessageEn
    {
        /// <summary>
        /// Reads the same FarsiMessages resources as ConstMessageFa, calling ResourceManager
        /// directly rather than through Get.
        /// </summary>
        public static string PaymentNumberIsNull { get { return FarsiMessages.ResourceManager.GetString("PaymentNumberIsNull", FarsiMessages.Culture); } }
    }
}

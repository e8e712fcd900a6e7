// Written for ALSARIA from frmKalaItemAddKharid, which names these setting keys and no file holds them:
// the names and groups under which its Setting rows are stored.
namespace ALSARIA.Purchase.FactorKharid
{
    /// <summary>
    /// Each group value is the same text as its member name, so the string used for a group is
    /// exactly the identifier shown here.
    /// </summary>
    public static class SettingGroups
    {
        public const string Sanad = "Sanad";
        public const string TabEtelaatKala = "TabEtelaatKala";
    }

    /// <summary>
    /// Every key below is a const whose string equals its member name, spelling included; as
    /// consts, their values are copied into calling code when it is compiled, so a changed value
    /// reaches only code that is rebuilt.
    /// </summary>
    public static class SettingName
    {
        public const string AfzayeshAutomaticGheymat = "AfzayeshAutomaticGheymat";
        public const string AkharinKharidAzMoshtari = "AkharinKharidAzMoshtari";
        public const string AnbarPishfarz = "AnbarPishfarz";
        public const string ArzeshAfzoodeGheymat = "ArzeshAfzoodeGheymat";
        public const string Focus = "Focus";
        public const string HazineVisitor = "HazineVisitor";
        public const string KarmozdForoshandeh = "KarmozdForoshandeh";
        public const string NamayeshArzehKhaTooliArz = "NamayeshArzehKhaTooliArz";
        public const string NamayeshGheymateMoshakhas = "NamayeshGheymateMoshakhas";
        public const string NamayeshSharhRadif = "NamayeshSharhRadif";
        public const string NamayeshTakhfif = "NamayeshTakhfif";
        public const string NamayeshTarikhFroosheAkhar = "NamayeshTarikhFroosheAkhar";
        public const string NamayeshTasviri = "NamayeshTasviri";
        public const string NamayeshVisitor = "NamayeshVisitor";
        public const string OzviatDarMahalFroosh = "OzviatDarMahalFroosh";
        /// <summary>
        /// TakhfifAutomatic and TakhfifKhodkar are two separate keys with different strings, so a
        /// value stored under one is not found by a lookup under the other.
        /// </summary>
        public const string TakhfifAutomatic = "TakhfifAutomatic";
        public const string TakhfifKhodkar = "TakhfifKhodkar";
        public const string UpdatePurchase = "UpdatePurchase";
        public const string VisitorWealfare = "VisitorWealfare";
    }
}

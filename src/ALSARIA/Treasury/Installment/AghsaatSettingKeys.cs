// Setting keys and shortcut names frmAghsaatAdd reads, which no file held: the user's default cash
// accounts of received and paid installments (Setting rows: Name, FormName, Gorooh), kept under the
// form name of the installments settings page (157 ucAghsat, FormName "Aghsat").
namespace ALSARIA.Treasury.Installment
{
    internal static class AccSetting
    {
        public const string Aghsaat_Daryafti = "Aghsaat_Daryafti";
        public const string Aghsaat_Pardakhti = "Aghsaat_Pardakhti";
    }

    internal static class Pages
    {
        public const string AghsaatAdd_Page = "Aghsat";
    }

    internal static class Section
    {
        public const string Defaults = "Defaults";
    }

    /// <summary>The keys of the form's toolbar shortcuts.</summary>
    internal enum Key { F2, F3 }

    internal static class KeyNames
    {
        public static string ToName(this Key key) => key.ToString();
    }
}

// The titles shown for the VaziatBargeh states that the tafsili reports name.
namespace ALSARIA.Common_DAL
{
    internal static class VaziatBargehDesc
    {
        public const string Tayid_Nashode = "تایید نشده";
        public const string Pas_Gereftan_Mojodi = "پس گرفتن موجودی";
        public const string Pas_Zadan_Cheque = "پاس زدن چک";
        public const string Vosol_Shode = "وصول شده";
    }
}

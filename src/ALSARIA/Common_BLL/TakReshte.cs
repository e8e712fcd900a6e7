// The single words (subjects) that FarsiMessages.Instance builds its messages around.
namespace ALSARIA.Common_BLL
{
    internal static class TakReshte
    {
        internal static class FarsiRishe
        {
            public const string ShomarehVahedMali = "شماره واحد مالی";
            public const string NameStore = "نام استان";
            public const string NoeReport = "نوع گزارش";
        }
    }
}

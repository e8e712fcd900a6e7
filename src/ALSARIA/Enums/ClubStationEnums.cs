namespace ALSARIA.Enums
{
    /// <summary>Kinds of detail account (Tafsili.Dom_ID_Noe) the club station screens list (the NoeHesab ids).</summary>
    public enum EnmTafsiliType
    {
        Sandogh = NoeHesab.Sandogh
    }

    /// <summary>Line kinds of a station bill (BargehDetail.Dom_ID_Noe): its goods lines (AddKala, 666) and its service lines (667).</summary>
    public enum EnmBookingItems
    {
        مبلغ_برگه_بار = 666,
        مبلغ_سایر = 667
    }
}

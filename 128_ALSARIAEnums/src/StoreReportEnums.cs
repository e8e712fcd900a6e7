namespace ALSARIA.Enums
{
    /// <summary>Restoration (storage class) of a goods row in the store reports; Original is the default row (788) of
    /// Domain 787 KalaRestorationCodeType, which the kardex takes when a movement names none.</summary>
    public enum DG_RESTORATION
    {
        Original = 788,
    }
}

namespace ALSARIA.Enums
{
    /// <summary>Restoration (storage class) of a goods row in the store reports; Original is the default row (788) of
    /// Domain 787 KalaRestorationCodeType, which the kardex takes when a movement names none.</summary>
    public enum DG_RESTORATION
    {
        Original = 788,
    }

    /// <summary>Kind of a line in the single-item store card (GoodsKardexReportBll): Saved is a receipt (StoreDocumentType.Increasing).</summary>
    public enum DocTypeEnum
    {
        Saved = 886,
    }

    /// <summary>State of a stock-taking addition/deduction Bargeh (119 AdditionBll): saved unconfirmed (VaziatBargeh.TaeedNashode).</summary>
    public enum BargehStatus
    {
        BARGEH_NOTCONFIRM = 2938,
    }
}

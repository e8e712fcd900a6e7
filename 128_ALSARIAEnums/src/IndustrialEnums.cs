namespace ALSARIA.Enums
{
    /// <summary>
    /// The state of a production record (Product.Dom_ID_Vaziat): registered (normal, 100) or
    /// finalized (read-only, 104), as the production card (frmKartTolidCombined) reads them.
    /// </summary>
    public enum ProductStatus
    {
        Registered = VaziatBargeh.Normal,
        Finalized = VaziatBargeh.ReadOnly
    }

    /// <summary>
    /// The kind of a production detail row (ProductDetail.Dom_ID_Noe), on the formula row kinds.
    /// </summary>
    public enum DType
    {
        ZaiaatTolidShodehRow = NoeFormulDetail.Zayeaat,
        AnbarErsalKalaID = NoeFormulDetail.KalaMasrafi,
        TolidHazinehSarbarRow = NoeFormulDetail.Hazineh,
        TolidDastmozdRow = NoeFormulDetail.Dastmozd,
        KalaTolidShodehDetails = NoeFormulDetail.KalaTolidi
    }
}

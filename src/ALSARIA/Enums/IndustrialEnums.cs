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

namespace ALSARIA.Enums
{
    /// <summary>The kind of a production cost document (ProductDetail.Dom_ID_Noe), as FrmEmalDastmozdAdd stamps it.</summary>
    public enum DocTypes
    {
        EmalDastmozd = NoeFormulDetail.Dastmozd
    }

    /// <summary>The state of a production (Product.Dom_ID_Vaziat) that may take postings: issued (normal).</summary>
    public enum DocCondition
    {
        SodorShodeh = VaziatBargeh.Normal
    }
}

namespace ALSARIA.Enums
{
    // The production permissions FrmTolidView looks up, one enum per OperationSystem group (the seed's
    // generate.py makes their AmaliateSystem rows, named as the members).
    public enum TolidKala
    {
        MahdoodiatNameIsAllowedTolidKalaAddTolidInTarikhhayeGhabli = 9470,
        MahdoodiatNameIsAllowedTolidKalaEditTolid = 9471,
        MahdoodiatNameIsAllowedTolidKalaDeleteTolid = 9472,
        MahdoodiatNameIsAllowedTolidKalaViewKomakKart = 9473,
        MahdoodiatNameIsAllowedTolidKalaViewTolid = 9474
    }

    public enum MobhamatTolid
    {
        MahdoodiatNameIsAllowedTolidKalaViewErsalMavadAvaliehErsalTolid = 9475
    }

    public enum EmalDastmozd
    {
        MahdoodiatNameIsAllowedTolidKalaViewEmalDastmozdErsalTolid = 9476
    }

    public enum EmalSarbar
    {
        MahdoodiatNameIsAllowedTolidKalaViewEmalSarbarErsalTolid = 9477
    }

    public enum ResidZayeat
    {
        MahdoodiatNameIsAllowedTolidKalaViewEmalHazineSaeirErsalTolid = 9478
    }

    public enum ResidTolid
    {
        MahdoodiatNameIsAllowedResidTolid = 9479
    }
}

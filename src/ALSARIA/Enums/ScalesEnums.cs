// The Domain lists the scale forms (002) bind: the ids of the list heads ScaleCompanyType and ScalesMediaType
// (Enums list in the Domain table), and a record's active state (NoeVaziat 455/456); no file holds the enums they name.
namespace ALSARIA.Enums
{
    public enum DomainType
    {
        ScaleCompanyTypeList = 1986,
        ScalesType = 1988,
        /// <summary>The voucher kinds frmSanadSettings lists and selects by SanadPatternType: their list head, Domain 515.</summary>
        MarjaSanad = 515,
    }

    public enum Status
    {
        IsActive = 455,
        DisActive = 456,
        // The same two states under the names 045 frmNewsAdd reads.
        Active = IsActive,
        Passive = DisActive,
        Deactive = DisActive,
    }
}

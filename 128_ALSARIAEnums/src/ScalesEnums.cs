// The Domain lists the scale forms (002) bind: the ids of the list heads ScaleCompanyType and ScalesMediaType
// (Enums list in the Domain table), and a record's active state (NoeVaziat 455/456); no file holds the enums they name.
namespace ALSARIA.Enums
{
    public enum DomainType
    {
        ScaleCompanyTypeList = 1986,
        ScalesType = 1988,
    }

    public enum Status
    {
        IsActive = 455,
        DisActive = 456,
        // The same two states under the names 045 frmNewsAdd reads.
        Active = IsActive,
        Passive = DisActive,
    }
}

// Customer-club badge and coupon lists the badge and coupon classes name (073): the OtherProperty lists of badge sections
// (the medal list, Dom_ID 1027) and tags (1028), their active status (455, as the club forms save it),
// and the row kind of a coupon entered by hand.
namespace ALSARIA.Enums
{
    public enum DomainList
    {
        PropertySection = 1027,
        PropertyTag = 1028
    }

    public enum OtherPropertySectionStatus
    {
        Enable = 455,
        Disable = 456
    }

    public enum DomainsTraderST
    {
        Manual = 9843
    }
}

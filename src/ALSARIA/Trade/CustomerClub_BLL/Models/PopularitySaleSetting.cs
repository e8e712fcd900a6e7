/*
 * Holds the customer-club sale settings as plain settable properties: flags for showing forms,
 * guilds and tags and for sending SMS after coupons, two day counts, a score-editing flag and a
 * scoring type from ALSARIA.Enums. Nothing here sets defaults or checks values.
 */
using ALSARIA.Enums;

namespace ALSARIA.Trade.CustomerClub_BLL.Models;
public class PopularitySaleSetting
{
    public bool ShowPopularityForm { get; set; }
    public bool ShowDiscountCouponForm { get; set; }
    /// <summary>
    /// There is no range check, so zero or negative day counts are stored as given.
    /// </summary>
    public int DiscountCouponDay { get; set; }
    public bool SendSmsAfterDiscountCoupon { get; set; }
    public bool ShowPurchaseCouponForm { get; set; }
    public int PurchaseCouponDay { get; set; }
    public bool SendSmsAfterPurchaseCoupon { get; set; }
    public bool ShowFamilarForm { get; set; }
    public bool ShowGuilds { get; set; }
    public bool ShowRepresentativeForm { get; set; }
    public bool ShowTagForm { get; set; }
    public bool CanEditScore { get; set; }
    public PopularitySaleScoringType ScoringType { get; set; }
}

/*
 * Collects a profile summary as settable properties: purchase, score and wallet totals as
 * decimals, three badge counts, customer level values and two coupon counts. Nothing here computes
 * or checks them.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models;
public class ProfileView
{
    public int Pro_ID_Familiar { get; set; }
    public string CardNumber { get; set; }
    public string Pro_Title_Guilds { get; set; }
    public string Taf_Title_Representative { get; set; }
    /// <summary>
    /// This is an int, not a DateTime, so no date checks happen here.
    /// </summary>
    public int LastPurchaseDate { get; set; }
    public decimal SumPurchase { get; set; }
    public decimal SumScore { get; set; }
    public decimal SumWallet { get; set; }
    public int GoldenBadge { get; set; }
    public int SilverBadge { get; set; }
    public int BronzeBadge { get; set; }
    public int CustomerLevel_ID { get; set; }
    public string CustomerLevelTitle { get; set; }
    public int PurchaseCoupon { get; set; }
    public int DiscountCoupon { get; set; }
}

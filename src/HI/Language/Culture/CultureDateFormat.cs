// The date format the coupon view formats its integer dates with (HI.Language.Culture.Culture.DateFormat,
// named by PopularityCouponView and no file): yyyymmdd as yyyy/mm/dd.
namespace HI.Language.Culture
{
    public static class Culture
    {
        public static string DateFormat => "0000/00/00";
    }
}

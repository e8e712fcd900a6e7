// Number formats of the integer dates (yyyyMMdd) the audit screens show, e.g. 14030105 -> 1403/01/05 (as 082 frmHavaleAdd formats them).
namespace ALSARIA.Human.UserAudit
{
    public static class DateTypes
    {
        public const string StringDate = "0000/00/00";
    }
}

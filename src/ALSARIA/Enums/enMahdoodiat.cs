// The permissions of the detail-account screens (operations of OperationSystem.تعریف_حسابهای_تفصیلی), written from
// their caller 093 frmMoinView, which gates its Add, Edit, Delete and assign buttons by them; no file holds them.
namespace ALSARIA.Enums
{
    public enum enMahdoodiat
    {
        حسابهای_تفصیلی_اضافه_کردن = 42281,
        حسابهای_تفصیلی_ویرایش_کردن = 42282,
        حسابهای_تفصیلی_حذف_کردن = 42283,
        تخصیص_حساب_تفصیلی_به_حسابهای_تفصیلی_دیگر = 42284,
    }
}

/*
 * Numbers the Sharh actions 1–6 and the Comment delete, view, add and edit actions 7–10.
 */
namespace ALSARIA.Enums
{
    public enum B_VOUCHER_DESCRIPTION_TOPIC { SharhAdd = 1, SharhEdit = 2, SharhDelete = 3, SharhPrint = 4, SharhExcel = 5, SharhView = 6, Comment_Delete = 7, Comment_View = 8, Comment_Add = 9, Comment_Edit = 10 }
}

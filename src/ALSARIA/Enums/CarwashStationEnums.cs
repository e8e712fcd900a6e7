// The row kinds of the carwash station board (044 frmServiceBargehManagmentGraphic adds them, 019 ucStation draws
// 667 rows with the service editor and all others as goods); written from those callers, on the BargehDetailRowType ids.
namespace ALSARIA.Enums
{
    public enum LkpServiceViewRowType
    {
        AddSharje = 666,
        Mahsoul = 667
    }
}

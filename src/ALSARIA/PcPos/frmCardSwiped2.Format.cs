// The amount format frmCardSwiped2 shows the price in, which no file held: the program's number format.
namespace ALSARIA.PcPos
{
    public partial class frmCardSwiped2
    {
        static string MoneyFormat { get { return ALSARIA.Utility.Formats.NumberStandardFormat; } }
    }
}

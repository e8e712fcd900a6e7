// The line kinds 121 frmAdditionProjectAdd compares BargehDetail.Dom_ID_Noe with (BaseCodeGenerated.KalaType.Kala)
// and no file holds: a goods line is the BargehdDetailNoe.Kala kind that ucKalaItemAdd gives it.
namespace ALSARIA.Enums
{
    public static class BaseCodeGenerated
    {
        public enum KalaType
        {
            Kala = BargehdDetailNoe.Kala,
        }
    }
}

// Constants of the language (Lan) part of the utility layer: the SMS models (096) import it with
// `using static`; none of its members is read, so the class is empty.
namespace ALSARIA.Utility.Lan
{
    public static class Constants
    {
    }
}

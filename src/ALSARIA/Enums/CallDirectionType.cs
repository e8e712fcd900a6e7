/*
 * Marks a call as InCome, 1358, or Output, 1359.
 */
namespace ALSARIA.Enums
{
    public enum CallDirectionType { InCome = 1358, Output = 1359 }
}

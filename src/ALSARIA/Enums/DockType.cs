/*
 * Names the docking positions None, Top, Right, Bottom, Left and Fill, with codes 593–598.
 */
namespace ALSARIA.Enums
{
    public enum DockType { None = 593, Top = 594, Right = 595, Bottom = 596, Left = 597, Fill = 598 }
}

/*
 * Names nine alignments, TopRight to BottomLeft, coded 600–608. Aliases such as Center, Left and
 * right reuse those values, so Left and left both equal MiddleLeft, 605.
 */
namespace ALSARIA.Enums
{
    public enum AlignType { TopRight = 600, TopCenter = 601, TopLeft = 602, MiddleRight = 603, MiddleCenter = 604, MiddleLeft = 605, BottomRight = 606, BottomCenter = 607, BottomLeft = 608, Middle = MiddleCenter, Center = MiddleCenter, Left = MiddleLeft, تراز_سمت_چپ = 669, Far = 733, left = MiddleLeft, Right = MiddleRight, Trim_Rigth = 789, right = MiddleRight, West = 790, vcenter_right = 2696 }
}

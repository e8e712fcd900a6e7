namespace ALSARIA.Enums
{
    public enum AlignType { TopRight = 600, TopCenter = 601, TopLeft = 602, MiddleRight = 603, MiddleCenter = 604, MiddleLeft = 605, BottomRight = 606, BottomCenter = 607, BottomLeft = 608 }
}

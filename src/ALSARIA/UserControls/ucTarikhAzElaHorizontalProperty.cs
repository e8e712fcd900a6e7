namespace ALSARIA.UserControls
{
    /// <summary>The date-range picker laid out in one row (the column sizes come from lstColumnsSize).</summary>
    public class ucTarikhAzElaHorizontalProperty : ucTarikhAzElaProperty
    {
    }
}

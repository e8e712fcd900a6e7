/*
 * Mutable bag of int, bool and string settings with no logic; IsKholaseh and SaveAllToOne default
 * to false when left unset.
 */
using ALSARIA.Enums;

namespace ALSARIA.EntityView;

public class CustomSanad
{
    public int      Tarikh           { get; set; }
    public int      Pro_ID_VahedMali { get; set; }
    public int      FC_ID            { get; set; }
    public int      CodeSanad        { get; set; }
    public bool     IsKholaseh       { get; set; }
    public string   Sharh            { get; set; }
    public bool     SaveAllToOne     { get; set; }

}

/*
 * Mutable record of int, short and string auto-properties with no logic; the format Tarikh,
 * TarikhSabt and SaatSabt hold is set by whoever fills them.
 */
namespace ALSARIA.EntityView;

public class AnbarGardaniView
{
    public int      Code                    { get; set; }
    public int      Tarikh                  { get; set; }
    public string   Sharh                   { get; set; }
    public int      CodeBargeh              { get; set; }
    public int      TarikhSabt              { get; set; }
    public int      SaatSabt                { get; set; }
    public int      CodeKarbar              { get; set; }
    public short    Vaziat                  { get; set; }
    public int      CodeSanad               { get; set; }
    /// <summary>
    /// CodeSanadNamayeshi is a separate value from CodeSanad; nothing here keeps the two in step.
    /// </summary>
    public int     CodeSanadNamayeshi       { get; set; }


}

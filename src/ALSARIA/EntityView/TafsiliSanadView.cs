/*
 * Data-only class whose code fields are long, so values beyond the int range fit.
 */
namespace ALSARIA.EntityView;

public class TafsiliSanadView
{
    public long  CodeHesab     { get; set; }
    public string Name          { get; set; }
    public long  Code          { get; set; }    
    public long  CodeKolSanad  { get; set; }    
    public long  CodeMoinSanad { get; set; }    
    public long  CodeKolNaghd  { get; set; }    
    public long  CodeMoinNaghd { get; set; }    
    public short  Noe           { get; set; }
    /// <summary>
    /// Noe and this flag sit beside the code fields with no logic tying them together.
    /// </summary>
    public bool   UseKolMoinSabet { get; set; }
}

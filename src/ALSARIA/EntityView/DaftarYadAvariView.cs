/*
 * Mutable record of numeric, text and image fields with no logic; Vaziat and VaziatIcon are set
 * separately, and nothing keeps them in step.
 */
namespace ALSARIA.EntityView;

public class DaftarYadAvariView
{
    public int   Code  { get; set; }
    public int  Tarikh  { get; set; }
    public int   TarikhYadAvari  { get; set; }
    public string   Title  { get; set; }
    public string   Sharh  { get; set; }
    public int   CodeKarbar  { get; set; }
    public short   Vaziat  { get; set; }
    public System.Drawing.Image   VaziatIcon  { get; set; }
    public short   Noe  { get; set; }
}

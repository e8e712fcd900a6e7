/*
 * Each property is settable and independent; Moddat_Mablagh is stored as given and is not computed
 * here from Moddat and Mablagh.
 */
namespace ALSARIA.EntityView;

public class RasGiriChekView
{
    public int  Radif  { get; set; }
    public int   TarikhDaryaftPardakht  { get; set; }
    public string   ShomarehChek  { get; set; }
    public int   TarikhSarResid  { get; set; }
    public int   Moddat  { get; set; }
    public decimal   Mablagh  { get; set; }
    public decimal   Moddat_Mablagh  { get; set; }
}

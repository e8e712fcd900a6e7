/*
 * Plain data holder with public auto-properties and no behaviour; nothing here computes or
 * validates anything, so any relation between Mojoodi, Kasri, Ezafeh and MojoodiVaghei is left to
 * the code that fills it.
 */
namespace ALSARIA.EntityView;

public class AnbarGardaniDetailView
{
    public int      CodeKala        { get; set; }
    public string   CodeKalaView    { get; set; }
    public int      CodeGrooh       { get; set; }
    public string   NameKala        { get; set; }
    public double   Mojoodi         { get; set; }
    public double   Kasri           { get; set; }
    public double   Ezafeh          { get; set; }
    public int      CodeAnbar       { get; set; }
    public string   NameAnbar       { get; set; }
    /// <summary>
    /// Mablagh is decimal, while the quantity fields are double.
    /// </summary>
    public decimal  Mablagh         { get; set; }
    public double   MojoodiVaghei   { get; set; }
    public bool     IsActive        { get; set; }

}

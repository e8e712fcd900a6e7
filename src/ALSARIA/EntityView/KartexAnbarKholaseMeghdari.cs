/*
 * Plain row type; MeghdarMandeh is stored as given, and nothing here derives it from
 * MeghdarVaredeh and MeghdarSadereh.
 */
namespace ALSARIA.EntityView;

public class KartexAnbarKholaseMeghdari
{
    public int    Radif          { get; set; }
    public int    Code           { get; set; }
    public string Name           { get; set; }
    public double MeghdarVaredeh { get; set; }
    public double MeghdarSadereh { get; set; }
    public double MeghdarMandeh  { get; set; }

}

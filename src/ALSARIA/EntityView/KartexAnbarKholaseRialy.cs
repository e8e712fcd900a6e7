/*
 * Plain row type with decimal amounts; MablaghMandeh is stored as given, never derived here from
 * the other two amounts.
 */
namespace ALSARIA.EntityView;

public class KartexAnbarKholaseRialy
{
    public int     Radif          { get; set; }
    public int     Code           { get; set; }
    public string  Name           { get; set; }
    public decimal MablaghVaredeh { get; set; }
    public decimal MablaghSadereh { get; set; }
    public decimal MablaghMandeh  { get; set; }

}

/*
 * Lists Bargeh detail row kinds, and many aliases reuse values. For example, Kala is Goods at 666,
 * and both Title and Alrifen are Text at 2074.
 */
namespace ALSARIA.Enums
{
    public enum BargehDetailRowType { Goods = 666, Service = 667, Cost = 668, Shantyun = 1871, Text = 2074, Kala = Goods, Khadamat = Service, KalaShantyon = Shantyun, Title = Text, Hazineh = Cost, Alrifen = Text, ShantyonSellPlusAnbar = 2791, Hazine = Cost, KalaForoosh = 2793, KharidKala = 2794, Control = 2795, Other = 2796, TakhfifKhadamat = 2797, GhatabeDaftariKhordeShavandeh = 2798 }
}

namespace ALSARIA.Enums
{
    public enum BargehDetailRowType { Goods = 666, Service = 667, Cost = 668, Shantyun = 1871, Text = 2074, Kala = 2785, Khadamat = 2786, KalaShantyon = 2787, Title = 2788, Hazineh = 2789, Alrifen = 2790, ShantyonSellPlusAnbar = 2791, Hazine = 2792, KalaForoosh = 2793, KharidKala = 2794, Control = 2795, Other = 2796, TakhfifKhadamat = 2797, GhatabeDaftariKhordeShavandeh = 2798 }
}

/*
 * Header with NameTafsili, an int Tarikh and CodeDaryaftPardakht that owns a Detail list of rows.
 */
namespace ALSARIA.EntityView;
public class ResidVajh_HavalehPrint
{
    public string NameTafsili { get; set; } = null!;
    public int Tarikh { get; set; }
    public int CodeDaryaftPardakht { get; set; }

    /// <summary>
    /// Detail is null until assigned.
    /// </summary>
    public List<ResidVajhDetail> Detail { get; set; } = null!;
}

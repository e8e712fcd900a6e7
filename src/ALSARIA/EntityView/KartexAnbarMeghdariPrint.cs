/*
 * Two-level data shape: a header with CodeKala and NameKala owns a Detail list of
 * KartexAnbarMeghdariDetailPrint rows, each holding double quantities and decimal amounts. Mandeh
 * and MablaghMandeh are plain settable values, and nothing here computes them from the other
 * fields.
 */
namespace ALSARIA.EntityView;
public class KartexAnbarMeghdariPrint
{
    public string CodeKala { get; set; } = null!;
    public string NameKala { get; set; } = null!;

    /// <summary>
    /// Detail starts as null, not an empty list, so it must be assigned before adding rows or
    /// iterating.
    /// </summary>
    public List<KartexAnbarMeghdariDetailPrint> Detail { get; set; } = null!;
}

public class KartexAnbarMeghdariDetailPrint
{

    public int Radif { get; set; }
    public string Tarikh { get; set; } = null!;
    public string NameTafsili { get; set; } = null!;
    public string Sharh { get; set; } = null!;
    public int CodeAnbar { get; set; }
    public double MeghdarVaredeh { get; set; }
    public double MeghdarSadereh { get; set; }
    /// <summary>
    /// MeghdarPack is a string, unlike the double quantity fields around it.
    /// </summary>
    public string MeghdarPack { get; set; } = null!;
    public double Mandeh { get; set; }
    public double Tedad { get; set; }
    public decimal MablaghVaredeh { get; set; }
    public decimal MablaghSadereh { get; set; }
    public decimal MablaghJam { get; set; }
    public decimal MablaghMiangin { get; set; }
    public decimal MablaghMandeh { get; set; }
}

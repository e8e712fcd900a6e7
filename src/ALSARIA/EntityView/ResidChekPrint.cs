/*
 * Header-and-rows shape: ResidChekPrint carries NameTafsili, Sharh, an int Tarikh and
 * CodeDaryaftPardakht, and owns a Detail list of ResidChekDetail entries, each with string
 * identifiers, an int TarikhSarResid and a decimal Mablagh.
 */
namespace ALSARIA.EntityView;
public class ResidChekPrint
{
    public string NameTafsili { get; set; } = null!;
    public string Sharh { get; set; } = null!;
    /// <summary>
    /// Tarikh is an int here, whereas KartexAnbarMeghdariDetailPrint stores Tarikh as a string.
    /// </summary>
    public int Tarikh { get; set; }
    public int CodeDaryaftPardakht { get; set; }
    public List<ResidChekDetail> Detail { get; set; } = null!;
}

public class ResidChekDetail
{
    public string ShomarehChek { get; set; } = null!;
    public int TarikhSarResid { get; set; }
    public string NameBank { get; set; } = null!;
    public string NameShobeh { get; set; } = null!;
    public string ShomarehHesab { get; set; } = null!;
    public decimal Mablagh { get; set; }
}

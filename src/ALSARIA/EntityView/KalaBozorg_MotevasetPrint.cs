/*
 * Flat data holder for one row keyed by a string CodeKala, mixing decimal amounts, double
 * quantities and an integer CodeGrooh; it has no logic.
 */
namespace ALSARIA.EntityView;
public class KalaBozorg_MotevasetPrint
{
    public string CodeKala { get; set; } = null!;
    public string Name { get; set; } = null!;
    public decimal Mojoodi { get; set; }
    public decimal GheimatForoosh1 { get; set; }
    public decimal GheimatVahedMotevaset { get; set; }
    public decimal GheimatVahedBozorg { get; set; }
    /// <summary>
    /// The quantities are double while the prices are decimal, so arithmetic combining them needs
    /// an explicit cast.
    /// </summary>
    public double TedadVahedMotevaset { get; set; }
    public double TedadVahedBozorg { get; set; }
    public decimal GheimatForoosh { get; set; }
    public int CodeGrooh { get; set; }
}

/*
 * Flat record of a CodeHesab with Name, Mandeh, Mahiat, Tel, Adress and JamEmtiaz strings or
 * amounts; no logic.
 */
namespace ALSARIA.EntityView;
public class KartHesabMasterWithTelAdressPrint
{
    /// <summary>
    /// CodeHesab is long, unlike the int codes in the other classes here.
    /// </summary>
    public long CodeHesab { get; set; }
    public string Name { get; set; } = null!;
    public decimal Mandeh { get; set; }
    public string Mahiat { get; set; } = null!;
    public string Tel { get; set; } = null!;
    public string Adress { get; set; } = null!;
    public decimal JamEmtiaz { get; set; }
}

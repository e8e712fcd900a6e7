/*
 * A flat data holder made only of auto-properties, with no logic. Tedad is a double while Gheymat
 * and Jam are decimal, and nothing here derives Jam.
 */
using static ALSARIA.EntityView.DarKhastGhetehKalaView;

namespace ALSARIA.EntityView;

public class DarKhastGhetehKalaView
{
    public int Code { get; set; }
    public string NameAnbar { get; set; }
    public string CodeKalaNamayeshi { get; set; }
    public string NameKala { get; set; }
    public double Tedad { get; set; }
    public decimal Gheymat { get; set; }
    public decimal Jam { get; set; }
}

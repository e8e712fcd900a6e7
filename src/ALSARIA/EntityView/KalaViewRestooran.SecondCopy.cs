/*
 * A plain data holder with no logic, carrying three separate decimal fees, a string CodeKala and a
 * long CodeKhadamat.
 */
namespace ALSARIA.EntityView;

public class KalaViewRestooran
{
    public long Code { get; set; }

    public string CodeKala { get; set; }
    public long CodeKhadamat { get; set; }

    public string Name { get; set; }

    public decimal Fee1 { get; set; }
    public decimal Fee2 { get; set; }
    public decimal Fee3 { get; set; }

    public string NameGrooh { get; set; }
    public int CodeGrooh { get; set; }

    public bool IsKala { get; set; }
    public string Vahed { get; set; }
}

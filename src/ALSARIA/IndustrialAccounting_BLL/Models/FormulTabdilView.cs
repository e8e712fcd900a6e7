/*
 * Row of a conversion formula list: the formula code, an item with its unit title, and a short
 * status value.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models;
public class FormulTabdilView
{
    public int Code { get; set; }
    public int CodeFormul { get; set; }
    public int Kal_ID { get; set; }
    public string? Kal_Code { get; set; }
    public string? Kal_Name { get; set; }
    public string? Pro_Vahed_Title { get; set; }
    public short VaziatShort { get; set; }
}

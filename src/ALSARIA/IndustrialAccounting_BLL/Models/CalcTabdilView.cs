/*
 * Row of goods conversion data: an item with its quantity held as a double and its amount as a
 * decimal.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models;
public class CalcTabdilView
{
    public int Pro_ID_Anbar { get; set; }
    public int Kal_ID { get; set; }
    public string? Kal_Code { get; set; }
    public string? Kal_Title { get; set; }
    public double Meghdar { get; set; }
    public decimal Mablagh { get; set; }
}

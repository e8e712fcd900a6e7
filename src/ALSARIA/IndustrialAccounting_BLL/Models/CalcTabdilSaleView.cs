/*
 * Row of the sales conversion list, with a flag that marks chosen rows.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models;
public class CalcTabdilSaleView
{
    public bool Selected { get; set; }
    public int ID { get; set; }
    public int Code { get; set; }
    public int Tarikh { get; set; }
    public string? Taf_Title_Moshtari { get; set; }
}

/*
 * Row describing raw material sent to production: item and warehouse, estimated and actual
 * quantity, amount and sum, the production references, and whether a draft is issued.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models;
public class ErsalMavadAvaliehView
{
    public int ID { get; set; }
    public int Tarikh { get; set; }
    public string? CodeKala { get; set; }
    public string? NameKala { get; set; }
    public int CodeAnbar { get; set; }
    public string? NameAnbar { get; set; }
    /// <summary>
    /// Quantities here are decimal, unlike the double used for Meghdar in CalcTabdilView.
    /// </summary>
    public decimal MeghdarTakhmin { get; set; }
    public decimal Meghdar { get; set; }
    public decimal Mablagh { get; set; }
    public decimal Sum { get; set; }
    public bool IssueDraft { get; set; }
    public int Prod_ID { get; set; }
    public int Prod_Code { get; set; }
    public int Pro_ID { get; set; }
    public int Pro_Code { get; set; }
    public string? Pro_Title { get; set; }
}

/*
 * Row of labour wage data for display, carrying the worker, item and production references along
 * with count, amount and total amount.
 */
using ALSARIA.Utility;

namespace ALSARIA.IndustrialAccounting_BLL.Models;

public class DastmozdView
{
    public int ID { get; set; }
    public int Tarikh { get; set; }
    /// <summary>
    /// Computed from Tarikh on every read, which passes the numeric date as a string to
    /// PersianNowDate; it has no setter, so nothing is stored for it.
    /// </summary>
    public string? WeekTitle
    {
        get
        {
            return PersianNowDate.GetDayOfWeek(Tarikh.ToString());
        }
    }
    public long Taf_ID { get; set; }
    public long Taf_Code { get; set; }
    public string? Taf_Title { get; set; }
    public decimal Tedad { get; set; }
    public decimal Mablagh { get; set; }
    public decimal MablaghJam { get; set; }
    public string? Kal_Code { get; set; }
    public string? Kal_Title { get; set; }
    public int Prod_ID { get; set; }
    public int Prod_Code { get; set; }
    public int Pro_ID { get; set; }
    public int Pro_Code { get; set; }
    public string? Pro_Title { get; set; }



}

/*
 * Holds one report row as settable properties with no logic of its own; SumPrice is not derived
 * here from Quantity and Price, so whatever fills a row must set each value itself.
 */
namespace ALSARIA.Store.Report_BLL.Models.Official;

public class ReceptionRialyReportView
{
    public bool Selected { get; set; }

    public int Pro_ID_Anbar { get; set; }

    public int Pro_Code_Anbar { get; set; }

    public string Pro_Title_Anbar { get; set; }

    public int Kal_ID { get; set; }

    public string Kal_Code { get; set; }

    public string Kal_Title { get; set; }

    public string Pro_Title_Unit { get; set; }

    public string Dom_Title_Restoration { get; set; }

    public int Dom_ID_Restoration { get; set; }

    public int SD_Code { get; set; }

    public int SD_Tarikh { get; set; }

    public string Pro_Title_DocType { get; set; }

    public double Quantity { get; set; }

    public decimal Price { get; set; }

    public decimal SumPrice { get; set; }

    /// <summary>
    /// Nullable, unlike the other int fields, so a row can leave it empty.
    /// </summary>
    public int? SDA_Code { get; set; }

    public string Dom_Title_PriceType { get; set; }
}

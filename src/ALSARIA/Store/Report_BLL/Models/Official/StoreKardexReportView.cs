using ALSARIA.Enums;

namespace ALSARIA.Store.Report_BLL.Models.Official;

/// <summary>
/// One stock card movement row; Radif is its position, and the Remind columns carry the balance
/// after this movement.
/// </summary>
public class StoreKardexReportView
{
    public int Radif { get; set; }

    public string Pro_Title_SD_Type { get; set; }

    public StoreDocumentType Dom_ID_DocType { get; set; }

    public int SD_Code { get; set; }

    /// <summary>Caption of the store document (its receipt or draft type), as the card shows it.</summary>
    public string TypeDocFarsi { get; set; }

    /// <summary>Number of the store document, as the card shows it.</summary>
    public int DocNum { get; set; }

    public int SDA_Code { get; set; }

    public int Pro_CodeAnbar { get; set; }

    public int Tarikh { get; set; }

    public int Saat { get; set; }

    public string Pro_Title_Unit { get; set; }

    /// <summary>
    /// Only one of QuantityDraft and QuantityReceipt is expected per row, by the names.
    /// </summary>
    public double Quantity { get; set; }

    public double QuantityDraft { get; set; }

    public double QuantityReceipt { get; set; }

    public decimal Price_SDAI { get; set; }

    public decimal Price { get; set; }

    public decimal PriceAvg { get; set; }

    public decimal PriceDraft { get; set; }

    public decimal PriceReceipt { get; set; }

    public decimal PriceRemind { get; set; }

    public double QuantityRemind { get; set; }
}

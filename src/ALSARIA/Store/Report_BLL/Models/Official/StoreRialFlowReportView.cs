/*
 * Holds one report row of decimal amounts as settable properties with no logic; SumReceipt,
 * SumDraft and Remind are plain fields, not computed from the columns above, so the code filling a
 * row must keep them consistent.
 */
namespace ALSARIA.Store.Report_BLL.Models.Official;

public class StoreRialFlowReportView
{
    public int Pro_ID_Anbar { get; set; }

    public int Pro_Code_Anbar { get; set; }

    public string Pro_Title_Anbar { get; set; }

    /// <summary>
    /// Every amount column is decimal, so adding them does not pick up binary floating-point
    /// rounding.
    /// </summary>
    public decimal PrimaryInventory { get; set; }

    public decimal PurchaseReceipt { get; set; }

    public decimal TransferReceipt { get; set; }

    public decimal ProductionWasteReceipt { get; set; }

    public decimal ProductionReceipt { get; set; }

    public decimal SaleBackReceipt { get; set; }

    public decimal SaleDraft { get; set; }

    public decimal TransferDraft { get; set; }

    public decimal ProductDraft { get; set; }

    public decimal PossessionDraft { get; set; }

    public decimal PurchaseBackDraft { get; set; }

    public decimal SumReceipt { get; set; }

    public decimal SumDraft { get; set; }

    public decimal Remind { get; set; }
}

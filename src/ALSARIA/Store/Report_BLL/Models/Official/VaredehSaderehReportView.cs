/*
 * Carries one report row as plain properties: item identity and unit title, then decimal columns
 * grouped under the existing Varedeh, Sadereh and totals comments. No totals are computed here, so
 * SumReceipt, SumDraft and Remind hold whatever values the filling code assigns.
 */
namespace ALSARIA.Store.Report_BLL.Models.Official
{
    public class VaredehSaderehReportView
    {
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Pro_Title_Unit { get; set; }

        public int Dom_ID_Restoration { get; set; }
        public string Dom_Title_Restoration { get; set; }

        //Varedeh
        public decimal PrimaryInventory { get; set; }
        public decimal PurchaseReceipt { get; set; }
        public decimal TransferReceipt { get; set; }
        public decimal ProductionWasteReceipt { get; set; }
        public decimal ProductionReceipt { get; set; }
        public decimal SaleBackReceipt { get; set; }

        //Sadereh
        public decimal SaleDraft { get; set; }
        public decimal TransferDraft { get; set; }
        public decimal ProductDraft { get; set; }
        public decimal PossessionDraft { get; set; }
        public decimal PurchaseBackDraft { get; set; }

        //Jam-e Ha
        public decimal SumReceipt { get; set; }
        public decimal SumDraft { get; set; }
        public decimal Remind { get; set; }
    }
}

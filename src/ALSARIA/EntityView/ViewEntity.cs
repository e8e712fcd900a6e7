/*
 * Four plain data classes hold per-item figures keyed by integer IDs. None of them computes or
 * checks anything, so every total and balance field holds only what the code filling it sets. Each
 * class has a public parameterless constructor and public setters, so an instance can be created
 * empty and filled one property at a time.
 */
using ALSARIA.Enums;
using System.Security.Cryptography;

namespace ALSARIA.EntityView
{
    /// <summary>
    /// Every amount is a decimal that starts at zero. Mandeh is a separate stored value and is not
    /// derived from the other fields here.
    /// </summary>
    public class fGetCirculationOfGood
    {
        public int ID { get; set; }
        public decimal MojoodiAvalDoreh { get; set; }
        public decimal Kharid { get; set; }
        public decimal TrustedGoodsPurchase { get; set; }
        public decimal BargashtAzKharid { get; set; }
        public decimal Foroosh { get; set; }
        public decimal TrustedGoodsSale { get; set; }
        public decimal StationSale { get; set; }
        public decimal BargashAzForoosh { get; set; }
        public decimal EnteghalAnbarSadereh { get; set; }
        public decimal Additions { get; set; }
        public decimal Deductions { get; set; }
        public decimal KalaTolid { get; set; }
        public decimal KalaMasrafi { get; set; }
        public decimal ZayeaatTolid { get; set; }
        public decimal Mandeh { get; set; }
        public fGetCirculationOfGood()
        {

        }
    }
    /// <summary>
    /// Varede and Sadere are double, unlike the decimal amounts in the other classes, so they carry
    /// binary rounding.
    /// </summary>
    public class fGetKalaVaredeSadere
    {
        public int Kal_ID { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public double Varede { get; set; }
        public double Sadere { get; set; }
        public fGetKalaVaredeSadere()
        {

        }
    }
    public class F_S_GetDraftReceipt
    {
        public int Kal_ID { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public int Pro_ID_Unit { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Quantity is double while the other amounts are decimal, so combining them needs an
        /// explicit cast, such as (decimal)Quantity.
        /// </summary>
        public double Quantity { get; set; }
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
        /// <summary>
        /// SumReceipt and SumDraft are not recomputed from the receipt and draft fields above. They
        /// hold whatever was assigned.
        /// </summary>
        public decimal SumReceipt { get; set; }
        public decimal SumDraft { get; set; }
        /// <summary>
        /// Remind is nullable, so null (no value) stays distinct from 0.
        /// </summary>
        public decimal? Remind { get; set; }
        public F_S_GetDraftReceipt()
        {

        }
    }
    public class F_T_GetMianginPriceResult
    {
        public int Kal_ID { get; set; }
        public int Pro_ID_Anbar { get; set; }
        /// <summary>
        /// AvgPrice is nullable, so callers should check HasValue before using it, since null is
        /// not the same as a zero price.
        /// </summary>
        public decimal? AvgPrice { get; set; }
        public F_T_GetMianginPriceResult()
        {

        }
    }

}

/*
 * Flat sale fields whose names match DeleteSaleAuditView's Bar_ properties without the prefix,
 * plus a Saat value that view lacks. Nothing here copies values between the two.
 */
namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class SaleAuditDataView
    {
        public int DailyNumber { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public decimal PriceKala { get; set; }
        public decimal PriceTakhfif { get; set; }
        public decimal PriceEzafeh { get; set; }
        public decimal PriceKhales { get; set; }
        public decimal PriceNaghd { get; set; }
        public decimal PriceHavaleh { get; set; }
        public decimal PriceCheque { get; set; }
        public decimal PriceSumPardakht { get; set; }
        public decimal PriceMandeh { get; set; }
        public decimal PriceVisitor { get; set; }
        /// <summary>
        /// Tavasot and Sharh have no initializer, so they are null until assigned.
        /// </summary>
        public string Tavasot { get; set; }
        public string Sharh { get; set; }
    }
}

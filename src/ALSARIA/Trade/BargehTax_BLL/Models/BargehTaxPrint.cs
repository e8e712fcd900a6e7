/*
 * Defines three print models: a header with company, contact and bill identifiers plus decimal
 * amounts, a block of three decimal totals, and a line item with serial, labels and amounts. None
 * of them computes anything; every value comes from whatever fills them, and a line item's
 * nullable Serial stays null when it is not set.
 */
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class BargehTaxHeaderPrint
    {
        public string CompanyName { get; set; }
        public string NationalId { get; set; }
        public string TaxPayerType { get; set; }
        public string PhoneNo { get; set; }
        public string PostalCode { get; set; }
        public string EconomicalId { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string BillingPeriod { get; set; }
        public string PrintDate { get; set; }
        public string BillNo { get; set; }
        public decimal BillTax { get; set; }
        public decimal BillPrice { get; set; }
        public string CreateDate { get; set; }
        public string BillId { get; set; }
        public string TaxPaymentId { get; set; }
    }
    public class BargehTaxPrintAll
    {
        /// <summary>
        /// The two near-identical names are separate properties, and JameKoll is not derived from
        /// them in this class.
        /// </summary>
        public decimal AmaladKarad { get; set; }
        public decimal AmaladKarard { get; set; }
        public decimal JameKoll { get; set; }
    }
    public class BargehTaxPrint
    {
        public long? Serial { get; set; }
        public string Etiquette { get; set; }
        public string Description { get; set; }
        public decimal BillPrice { get; set; }
        public decimal BillTax { get; set; }
    }
}

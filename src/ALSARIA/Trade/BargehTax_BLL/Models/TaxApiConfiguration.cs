namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>
    /// مدل اضافه نمودن پیکربندی کلید برای ارسال به سازمان مالیات
    /// </summary>
    public class TaxApiConfiguration
    {
        public int ID { get; set; }
        public string MemoryId { get; set; }
        public string PrivateKey { get; set; }
        /// <summary>
        /// Starting number for invoice serials sent with this key.
        /// </summary>
        public int StartSerial { get; set; }
        /// <summary>
        /// Optional fields start as empty strings rather than null, so reads without a stored value
        /// see "".
        /// </summary>
        public string? EconomicCode { get; set; } = "";
        public string? NationalCode { get; set; } = "";
        public string? PostalCode { get; set; } = "";
        public string? Address { get; set; } = "";
        public string? TaxUrl { get; set; } = "";

    }
}

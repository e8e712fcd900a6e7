namespace ALSARIA.Trade.Carwash.Models
{
    /// <summary>
    /// تنظیمات مدیریت کارواش
    /// </summary>
    public class CarwashConfig
    {
        /// <summary>
        /// معین صندوق
        /// </summary>
        public long Taf_ID_Sandoogh { get; set; }

        /// <summary>
        /// معین بهای خدمت مشتری
        /// </summary>
        public long Taf_ID_HazinehVisitor { get; set; }

        /// <summary>
        /// معین تخفیف
        /// </summary>
        public long Taf_ID_Takhfif { get; set; }

        /// <summary>
        /// انبار
        /// </summary>
        public int Pro_ID_Anbar { get; set; }
    }
}

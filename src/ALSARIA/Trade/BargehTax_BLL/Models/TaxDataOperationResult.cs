using System.Collections.Generic;

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>
    /// مدل برگشتی پیام های ارسال اطلاعات به سازمان محترم مالیات بر ارزش افزوده
    /// </summary>
    public class TaxDataOperationResult
    {
        /// <summary>
        /// Lowercase names match the reply's JSON fields, so the serializer can bind them without
        /// name mapping.
        /// </summary>
        public List<TaxDataErrorOperationResult> error { get; set; }
        public List<TaxDataWarningOperationResult> warning { get; set; }
        public bool success { get; set; }
    }
}

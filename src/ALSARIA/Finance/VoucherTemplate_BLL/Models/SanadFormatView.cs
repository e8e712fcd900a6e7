/*
 * Plain property bag with no validation or behavior; every member stays zero or null until set.
 */
using System;

namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    public class SanadFormatView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Dom_Title { get; set; }
        /// <summary>
        /// Nothing here keeps this number and the status title consistent.
        /// </summary>
        public int Dom_ID_Status { get; set; }
        public string Dom_Status_Title { get; set; }
        public string Guid { get; set; }
        public int TarikhSabt { get; set; }

    }
}

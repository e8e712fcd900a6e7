using System;

namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// گزارش یادداشت
    /// </summary>
    public class NoteView
    {
        /// <summary>
        /// شماره
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Taf_Title { get; set; }

        /// <summary>
        /// مقدار
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// تاریخ مقدار
        /// </summary>
        public Int32 TarikhSabt { get; set; }
    }
}

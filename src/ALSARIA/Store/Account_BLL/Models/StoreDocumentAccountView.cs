/*
 * Row model for a store document and the accounting voucher it may be linked to, with a
 * display-only date-time string.
 */
namespace ALSARIA.Store.Account_BLL.Models
{
    public class StoreDocumentAccountView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        /// <summary>
        /// Computed on every read and never stored. Saat goes through the utility's time
        /// conversion.
        /// </summary>
        public string TarikhSaat { get => Tarikh.ToString("0000/00/00") + " " + Utility.Types.ConvertIntTimeTotring(Saat); }
        public string Pro_Title_VahedMali { get; set; }
        public int ItemCount { get; set; }
        public string Description { get; set; }
        public string Dom_Title_Status { get; set; }
        /// <summary>
        /// The voucher fields are nullable, so a document row can carry no voucher at all.
        /// </summary>
        public int? Vou_ID { get; set; }
        public int? Vou_Code { get; set; }
        public int? Vou_Tarikh { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public string KarbarCreator { get; set; } /*کد کاربر ایجاد کننده*/
        public int TarikhSabt { get; set; } /*تاریخ ثبت سند*/
    }
}

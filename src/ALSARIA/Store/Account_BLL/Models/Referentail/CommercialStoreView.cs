/*
 * Row model for a commercial store remittance: its identifiers, date, store, status, creator and
 * registration date, for listing.
 */
namespace ALSARIA.Store.Account_BLL.Models.Referentail
{
    public class CommercialStoreView
    {
        public int ID { get; set; } /*شماره حواله*/
        public int Code { get; set; } /*کد حواله*/
        /// <summary>
        /// A long, unlike the other int identifiers.
        /// </summary>
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; } /*تاریخ حواله*/
        public string Pro_Title_Anbar { get; set; } /*عنوان انبار*/
        public string Dom_Title_Status { get; set; } /*وضعیت حواله*/
        public string Description { get; set; }
        public string KarbarCreator { get; set; } /*کد کاربر ایجاد کننده*/
        public int TarikhSabt { get; set; } /*تاریخ ثبت سند*/
    }
}

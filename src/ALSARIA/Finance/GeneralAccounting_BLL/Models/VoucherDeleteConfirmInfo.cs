/*
 * Holds a flat set of settable properties with no logic, so nothing here validates, defaults or
 * links the values a caller assigns.
 */
namespace ALSARIA.Finance.GeneralAccounting_BLL.Models
{
    /// <summary>
    /// مشخصاتی که جهت تائید حذف سند استفاده می‌شوند
    /// </summary>
    public class VoucherDeleteConfirmInfo
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        /// <summary>
        /// Unlike the int ID and Code, Mat_ID is a long and can hold values beyond the int range.
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        /// Each string property stays null until a caller assigns it.
        /// </summary>
        public string FC_Title { get; set; }
        public string Pro_Title_VahedMali { get; set; }
        public string Pro_Title_Subject { get; set; }
        public string Dom_Title_Vazait { get; set; }
        public string Dom_Title_Marja { get; set; }
        public string Dom_Title_Type { get; set; }
    }

}

/*
 * Plain data holder pairing a voucher subject's ID and numeric Code with its display Title.
 */
namespace ALSARIA.Finance.GeneralAccounting_BLL.Models
{
    // مشخصات سرفصل سند مالی
    public class VoucherSubjectModelView
    {
        public int ID { get; set; } 
        public int Code { get; set; } 
        public string Title { get; set; }
    }
}

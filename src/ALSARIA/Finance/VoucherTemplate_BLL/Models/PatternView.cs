// A voucher template (الگوی سند) as a picker lists it: written from SanadFormatDal/SanadFormatRepository, its callers.
namespace ALSARIA.Finance.VoucherTemplate_BLL.Models
{
    public class PatternView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Guid { get; set; }
    }
}

/*
 * Flat shape of one gateway row as GetAllView fills it: Host comes from the row's Url, and missing
 * lookups appear as 0 or empty text.
 */
namespace ALSARIA.PcPos_BLL.Models
{
    public class PaymentGatewayView
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Host { get; set; }
        public int Dom_ID_Detail { get; set; }
        public string Dom_Title_Detail { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public bool IsActive { get; set; }
    }
}

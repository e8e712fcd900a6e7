/*
 * Plain data record with codes, a tracking code, an integer date range, a description and an
 * ItemCount; nothing checks that FromDate precedes ToDate.
 */
namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class VoucherElectronicOfficeView
    {
        public int ID { get; set; }
        public int FC_Code { get; set; }
        public string Pro_Title_VahedMali { get; set; }
        public string TrackingCode { get; set; }
        public int FromDate { get; set; }
        public int ToDate { get; set; }
        public string Description { get; set; }
        public int ItemCount { get; set; }
    }
}

/*
 * Plain data holder pairing an integer ID and serial number with two text fields.
 */
namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class AccountHeaderView
    {
        public int ID { get; set; }
        public int SerialNo { get; set; }
        public string Title { get; set; }
        public string Pro_Title_Stage { get; set; }
    }
}

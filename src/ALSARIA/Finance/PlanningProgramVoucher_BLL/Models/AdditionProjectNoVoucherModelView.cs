/*
 * Holds one row per project with no voucher. AdditionProjectNoVoucherDal fills Code, Tarikh as 0,
 * PP_Code as 6, and PP_Title.
 */
namespace ALSARIA.Finance.PlanningProgramVoucher_BLL.Models
{
    public class AdditionProjectNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long PP_Code { get; set; }
        public string PP_Title { get; set; }
    }
}

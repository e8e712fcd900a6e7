/*
 * Holds one reported voucher: its ID, Code and date, the project, and one filled account side with
 * the amount.
 */
namespace ALSARIA.Finance.PlanningProgramVoucher_BLL.Models
{
    public class HazinehProjectNoVoucherModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int PP_Code { get; set; }
        public string PP_Title { get; set; }

        /// <summary>
        /// Only one side is filled in each row, and the other side stays 0 and empty.
        /// </summary>
        public long Taf_Code_Debit { get; set; }
        public string Taf_Title_Debit { get; set; }
        public long Taf_Code_Credit { get; set; }
        public string Taf_Title_Credit { get; set; }

        public decimal Mablagh { get; set; }
    }
}

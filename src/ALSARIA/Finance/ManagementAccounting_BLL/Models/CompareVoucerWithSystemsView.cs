/*
 * Data row holding two sets of debit, credit and remaining amounts, one plain and one prefixed VI
 * or Voucher, plus a flag comparing the remaining amounts.
 */
namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class CompareVoucerWithSystemsView
    {
        public long ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public string Dom_Title_noe { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal Remind { get; set; }
        public decimal VI_Debit { get; set; }
        public decimal VI_Credit { get; set; }
        public decimal RemindVoucher { get; set; }
        /// <summary>
        /// Exact decimal comparison of Remind with RemindVoucher; Debit, Credit, VI_Debit and
        /// VI_Credit are ignored, and 10.00 against 10 counts as equal.
        /// </summary>
        public bool IsEqual
        {
            get
            {
                if (Remind == RemindVoucher)
                {
                    return true;
                }
                else
                    return false;
            }
        }
    }
}

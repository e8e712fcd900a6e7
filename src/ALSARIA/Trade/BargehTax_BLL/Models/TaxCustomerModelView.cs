/*
 * Carries one customer's identifying data for tax submission: a numeric ID and code, a title, and
 * a type given as both an ID and a title. The national, economic, postal, branch and passport
 * codes are held as strings, so any leading zeros are kept.
 */
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>
    /// مدل نمایش اطلاعات مشتری در ارسال به سازمان مالیات
    /// </summary>
    public class TaxCustomerModelView
    {
        public string HID { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public int Dom_ID_Noe { get; set; }
        public string Dom_Title_Noe { get; set; }
        public string NationalCode { get; set; }
        public string EconomicCode { get; set; }
        public string PostalCode { get; set; }
        public string BranchCode { get; set; }
        public string PassportCode { get; set; }
    }
}

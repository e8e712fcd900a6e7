/*
 * One salary sheet row of its kind joined to its detail account, as KosooratMorediDal.GetAll fills it.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public class KosooratMorediView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        public decimal Mablagh { get; set; }
        public string Sharh { get; set; }
        public int VaziatBargeh { get; set; }
    }
}

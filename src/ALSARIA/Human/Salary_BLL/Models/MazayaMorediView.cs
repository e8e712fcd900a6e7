/*
 * One salary sheet row of its kind joined to its detail account, as MazayaMorediDal.GetAll fills it.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public class MazayaMorediView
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
        /// <summary>The user code the view filters by (cboCode); the sheet holds no user, so 0.</summary>
        public int CodeKarbar { get; set; }
    }
}

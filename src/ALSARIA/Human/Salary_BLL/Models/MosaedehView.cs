/*
 * Holds one record shaped like MorekhasiView's shared fields but with a single decimal amount and
 * no behaviour.
 */
namespace ALSARIA.Human.Salary_BLL.Models
{
    public class MosaedehView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long CodeTafsili { get; set; }
        public long CodeHesabTafsili { get; set; }
        public string NameTafsili { get; set; }
        /// <summary>
        /// Decimal keeps exact base-ten digits; nothing here checks sign or range.
        /// </summary>
        public decimal Mablagh { get; set; }
        public string Sharh { get; set; }
        public int VaziatBargeh { get; set; }
        public int CodeKarbar { get; set; }
    }
}

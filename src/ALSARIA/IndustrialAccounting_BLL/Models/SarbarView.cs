/*
 * Plain data carrier with no logic; Taf_ID and CodeHesab are 64-bit, while the other identifiers
 * are 32-bit.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class SarbarView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public long Taf_ID { get; set; }
        public long CodeHesab { get; set; }
        public string NameTafsili { get; set; }
        public decimal Tedad { get; set; }
        public decimal Mablagh { get; set; }
        /// <summary>
        /// MablaghJam is stored as given and is not computed from Tedad and Mablagh.
        /// </summary>
        public decimal MablaghJam { get; set; }
        public int Prod_ID { get; set; }
        public int Prod_Code { get; set; }
        public int Pro_ID { get; set; }
        public int Pro_Code { set; get; }
        public string Pro_Title { set; get; }
    }
}

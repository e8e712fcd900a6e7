/*
 * Plain data carrier with settable properties only; no property is computed from another, so
 * callers must keep related values consistent.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class ResidTolidView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public string CodeKala { get; set; }
        public string NameKala { get; set; }
        public int CodeAnbar { get; set; }
        public string NameAnbar { get; set; }
        public decimal MeghdarTakhmin { get; set; }
        public decimal Meghdar { get; set; }
        public decimal Mablagh { get; set; }
        /// <summary>
        /// Sum is stored on its own, not derived from Meghdar and Mablagh, and nothing here checks
        /// it against them.
        /// </summary>
        public decimal Sum { get; set; }
        public bool IssueReceipt { set; get; }
        public int Prod_ID { get; set; }
        public int Prod_Code { get; set; }
        public int Pro_ID { get; set; }
        public int Pro_Code { set; get; }
        public string Pro_Title { set; get; }
    }
}

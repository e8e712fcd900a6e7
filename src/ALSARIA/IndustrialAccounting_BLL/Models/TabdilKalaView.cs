/*
 * Plain data carrier of settable properties with no logic; Kal_Code is text while Anb_Code is
 * numeric.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class TabdilKalaView
    {
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Name { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public int Anb_ID { get; set; }
        public int Anb_Code { get; set; }
        public string Anb_Name { get; set; }
        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }
        public bool IssueDraft_Receipt { get; set; }
        public decimal Tedad { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Sum is set independently of Tedad and Price, and nothing here derives or checks it.
        /// </summary>
        public decimal Sum { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Percentage is a double, unlike the decimal amounts, and no range is enforced.
        /// </summary>
        public double Percentage { get; set; }
        public string Guid { get; set; }
    }
}

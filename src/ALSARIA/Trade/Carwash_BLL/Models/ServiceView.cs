/*
 * Plain data class with public auto-properties and no logic; each ID sits next to its title, and
 * nothing keeps the two in step.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class ServiceView
    {
        public int RowNumber { get; set; }
        public int RowType { get; set; }

        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }
        public long Taf_ID_Service { get; set; }
        public string Taf_Title_Service { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public double Tedad { get; set; }

        /// <summary>
        /// Price and VisitorPrice are decimal while Tedad and VisitorPercent are double, so
        /// multiplying them together needs an explicit cast.
        /// </summary>
        public decimal Price { get; set; }

        public long Taf_ID_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public double VisitorPercent { get; set; }
        public decimal VisitorPrice { get; set; }

    }
}

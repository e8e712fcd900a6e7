/*
 * Property-only row keyed by Taf_Code_Visitor, with decimal Percent and Price. Nothing here
 * derives either value from the other.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class VisitorView
    {
        public int RowNumber { get; set; }
        public long Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public decimal Percent { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
    }


}

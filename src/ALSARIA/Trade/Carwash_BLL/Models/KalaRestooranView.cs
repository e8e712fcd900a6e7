/*
 * Plain data class with no behavior; ImgPath starts null and Count starts zero until set, so
 * callers must handle both.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class KalaRestooranView
    {
        public int ID { get; set; }
        public int Pro_ID_Group { get; set; }
        public string Title { get; set; }
        public decimal GheymatForoosh1 { get; set; }
        public int Pro_ID_Vahed { get; set; }
        public int Count { get; set; }
        public string ImgPath { get; set; }
    }
}

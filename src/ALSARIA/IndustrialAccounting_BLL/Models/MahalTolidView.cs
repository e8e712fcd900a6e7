/*
 * Plain data carrier of settable properties with no logic or validation.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class MahalTolidView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string Sharh { get; set; }
    }
}

/*
 * Plain data carrier with an ID, code, title and description, and no logic.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class ProductFormulCombineView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}

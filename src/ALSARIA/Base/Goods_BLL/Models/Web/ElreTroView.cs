/*
 * Holds one item's id, group id, title, image address and prices as plain properties.
 */
namespace ALSARIA.Base.Goods_BLL.Models.Web;

public class ElreTroView
{
    public int ID { get; set; }
    public int Pro_ID_Grooh { get; set; }
    public string Title { get; set; }
    public string ImageUrl { get; set; }
    public decimal Price { get; set; }
    public int Discount { get; set; }
    /// <summary>
    /// Nothing here derives FinalPrice from Price and Discount, so whoever fills the object must
    /// keep the three consistent.
    /// </summary>
    public decimal FinalPrice { get; set; }
}

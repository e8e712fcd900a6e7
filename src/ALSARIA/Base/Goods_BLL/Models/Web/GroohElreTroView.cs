/*
 * Holds a group's id, title and address as plain properties with no logic.
 */
namespace ALSARIA.Base.Goods_BLL.Models.Web;

public class GroohElreTroView
{
    public int ID { get; set; }
    public string Title { get; set; }
    public string Url { get; set; }
}

/*
 * One row of ScalesDal.GetAllView: id, "title::code" label and active flag.
 */
namespace ALSARIA.Trade.Scales_BLL.Models;

public class ScalesModelView
{
    public int ID { get; set; }
    public string Dom_Title_Detail { get; set; }
    public bool IsActive { get; set; }
}

/*
 * Plain data row with an ID, Pro_ID, code and title; GetListViewTree returns a list of these.
 */
namespace ALSARIA.Properties_BLL.Models;

public class OtherPropertyTreeView
{
    public int ID { get; set; }
    public int Pro_ID { get; set; }

    public int Code { get; set; }
    public string Title { get; set; }

}

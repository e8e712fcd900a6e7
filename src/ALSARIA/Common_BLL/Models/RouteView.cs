/*
 * Holds one route row: its ID, code and title, plus separate and combined location titles as
 * strings.
 */
namespace ALSARIA.Common_BLL.Models;

public class RouteView
{
    public int ID { get; set; }
    public string? Code { get; set; }
    public string? Title { get; set; }
    public string? Province_Title { get; set; }
    public string? City_Title { get; set; }
    public string? Area_Title { get; set; }
    public string? Full_Title { get; set; }
}

/*
 * Pairs an int ID and a Title with two string fields, Edit and Delete.
 */
namespace ALSARIA.Trade.CustomerClub_BLL.Models;
public class ProfileTagView
{
    public int ID { get; set; }
    public string Title { get; set; }
    public string Edit { get; set; }
    public string Delete { get; set; }
}

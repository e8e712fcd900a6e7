/*
 * A role row with an id, a title and a count in Cnt.
 */
#nullable disable
namespace ALSARIA.Users_BLL.models;
public class RoleView
{
	public int ID { get; set; }

	public string Title { get; set; }

	public int Cnt { get; set; }
}

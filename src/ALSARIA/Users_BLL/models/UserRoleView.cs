/*
 * A row linking a role title to a user, with a title and registration date.
 */
namespace ALSARIA.Users_BLL.models;
public class UserRoleView
{
	public int ID { get; set; }

	public string Rol_Title { get; set; }

	public string Kar_Title { get; set; }

	public string Taf_Title { get; set; }

	public int TarikhSabt { get; set; }
}

/*
 * A row pairing a role id with one operation and that operation's group, each given as an id and a
 * title.
 */
#nullable disable
namespace ALSARIA.Users_BLL.models;
public class RoleItemView
{
	public int ID { get; set; }

	public int Rol_ID { get; set; }

	public int GroohAmaliateSystem_ID { get; set; }

	public string GroohAmaliateSystem_Title { get; set; }

	public int AmaliateSystem_ID { get; set; }

	public string AmaliateSystem_Title { get; set; }
}

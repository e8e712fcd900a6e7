/*
 * A user row with a display name, user name and password hint.
 */
namespace ALSARIA.Users_BLL.models;
public class UserNamePasswordHintView
{
	public int ID { get; set; }

	public string Name { get; set; }

	public string UserName { get; set; }

	public string PassHint { get; set; }
}

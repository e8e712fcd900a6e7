/*
 * A sign-in or sign-out event row whose FullDateTime joins the integer date with the time string.
 */
namespace ALSARIA.Users_BLL.models;
public class UserSignInOutDetailView
{
	public int ID { get; set; }

	public string User_Title { get; set; }

	public string Dom_Title_Status { get; set; }

	public string Dom_Title_Media { get; set; }

	public int Tarikh { get; set; }

	public string Saat { get; set; }

	/// <summary>
	/// For example, Tarikh 12345678 with Saat "09:15" gives "1234/56/78 09:15", because the slashes
	/// in the format are literal.
	/// </summary>
	public string FullDateTime => Tarikh.ToString("0000/00/00") + " " + Saat;
}
